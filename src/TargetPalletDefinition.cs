using UnityEngine;

/// <summary>
/// Maps a target code to its colour. SetTargetColors reads it.
/// </summary>
[System.Serializable]
// ReSharper disable once CheckNamespace
public class TargetPalletDefinition
{
    [SerializeField]
    public TargetCode Code;

    [SerializeField]
    public Color Color;
}
