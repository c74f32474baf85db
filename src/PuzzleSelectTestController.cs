/*
 * Exposes a PuzzleSelect reference; its Start and Update methods are empty.
 */
using UnityEngine;

public class PuzzleSelectTestController : MonoBehaviour
{
    public PuzzleSelect puzzleSelect;

    void Start()
    {

    }

    void Update()
    {

    }
}
