/*
 * Describes one point whose coordinates may involve the square root of two. Each axis is (factor
 * times sqrt2 plus add) divided by the denominator, plus an optional offset, and GetVertex
 * evaluates this. The constructors only store the six integers and the two offsets.
 */
using UnityEngine;

public class PuzzleVertex {
    private float xMod;
    private float yMod;

    private int SqrtTwoFactorX;
    private int DenominatorX;
    private int AddToNumeratorX;

    private int SqrtTwoFactorY;
    private int DenominatorY;
    private int AddToNumeratorY;

    /// <summary>
    /// This comes from a float square root, so it has only float precision even though it is stored
    /// as a double.
    /// </summary>
    private static double sqrt2 = Mathf.Sqrt(2f);

    public PuzzleVertex(int sqrtTwoMultiplierX, int addToNumeratorX, int denominatorX, int sqrtTwoMultiplierY, int addToNumeratorY, int denominatorY)
    {
        SqrtTwoFactorX = sqrtTwoMultiplierX;
        DenominatorX = denominatorX;
        AddToNumeratorX = addToNumeratorX;

        SqrtTwoFactorY = sqrtTwoMultiplierY;
        DenominatorY = denominatorY;
        AddToNumeratorY = addToNumeratorY;

        xMod = 0f;
        yMod = 0f;
    }

    /// <summary>
    /// Shifts x alone by xMod.
    /// </summary>
    public PuzzleVertex(int sqrtTwoMultiplierX, int addToNumeratorX, int denominatorX, int sqrtTwoMultiplierY, int addToNumeratorY, int denominatorY, float xMod)
        : this(sqrtTwoMultiplierX, addToNumeratorX, denominatorX, sqrtTwoMultiplierY, addToNumeratorY, denominatorY, xMod, 0f)
    {
    }

    /// <summary>
    /// The six-argument constructor runs first and zeroes both offsets, which are then overwritten
    /// here.
    /// </summary>
    public PuzzleVertex(int sqrtTwoMultiplierX, int addToNumeratorX, int denominatorX, int sqrtTwoMultiplierY, int addToNumeratorY, int denominatorY, float xMod, float yMod)
        : this(sqrtTwoMultiplierX, addToNumeratorX, denominatorX, sqrtTwoMultiplierY, addToNumeratorY, denominatorY)
    {
        this.xMod = xMod;
        this.yMod = yMod;
    }

    public Vector2 GetVertex()
    {
        Vector2 vertex = Vector2.zero;
        // For example, (1, 0, 2) gives sqrt2 / 2, about 0.7071, and (0, 3, 4) gives 0.75. The sum
        // is cast to float before dividing by the int denominator, so a zero denominator yields
        // infinity or NaN instead of an exception.
        vertex.x = (float)(SqrtTwoFactorX * sqrt2 + AddToNumeratorX) / DenominatorX + xMod;
        vertex.y = (float)(SqrtTwoFactorY * sqrt2 + AddToNumeratorY) / DenominatorY + yMod;
        return vertex;
    }
}
