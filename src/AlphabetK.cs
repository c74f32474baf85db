/*
 * Supplies HardCodedPuzzle with the "alphabetK" shape. It consists of a 16-point grid at 85-unit
 * spacing and seven outlines that reference points by index.
 */
using UnityEngine;

public class AlphabetK : HardCodedPuzzle
{
    public AlphabetK() : base(vertecii, convexOutlines, "alphabetK")
    {
        
    }
    
     private static Vector2[] vertecii = {new Vector2(0, 0), new Vector2(85, 0), new Vector2(170, 0), new Vector2(255, 0),
        new Vector2(0, 85), new Vector2(85, 85), new Vector2(170, 85), new Vector2(255, 85), new Vector2(0, 170),
        new Vector2(85, 170), new Vector2(170, 170), new Vector2(255, 170), new Vector2(0, 255),new Vector2(85, 255),
        new Vector2(170, 255), new Vector2(255, 255)};

     /// <summary>
     /// Points are (0,0), (170,170) and (0,170). The right angle is at index 8, with the long side
     /// running diagonally from the top-left corner.
     /// </summary>
     private static int[] LargeTriangleOneOutline = new int[] {0, 10, 8};
     private static int[] LargeTriangleTwoOutline = new int[] {5, 7, 15};
     private static int[] MediumTriangleOutline = new int[] {5, 2, 7};
     private static int[] SmallTriangleOneOutline = new int[] {2, 3, 7};
     private static int[] SmallTriangleTwoOutline = new int[] {0, 1, 5};
     private static int[] SquareOutline = new int[] {8, 9, 13, 12};
     private static int[] ParallelogramOutline = new int[] {9, 10, 15, 14};
     /// <summary>
     /// The index arrays must be declared above this line, because static initializers run in text
     /// order.
     /// </summary>
     private static int[][] convexOutlines = new int[][]
         {LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,
             SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
