using UnityEngine;

/// <summary>
/// A decoy key: like KeyEmpty it flashes and disappears when the player touches it, and opens
/// nothing. The death comes from its "Spine" tag, through PlayerController.
/// </summary>
public class KeyDestroy : KeyEmpty
{
}
