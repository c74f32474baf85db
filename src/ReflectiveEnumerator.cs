/// <summary>
/// Static class that holds only an empty static constructor and no other members.
/// </summary>
public static class ReflectiveEnumerator
{
    static ReflectiveEnumerator() { }
}
