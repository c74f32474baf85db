/*
 * Does a depth-first, pre-order search of a Transform hierarchy, starting with the root itself,
 * and returns the first node whose name matches exactly, or null if none does.
 */
using UnityEngine;
public static class Extensions
{
    public static Transform Search(this Transform target, string name)
    {
        if (target.name == name) return target;

        for (int i = 0; i < target.childCount; ++i)
        {
            Transform result = target.GetChild(i).Search(name);

            if (result != null)
                return result;
        }
        return null;
    }
}
