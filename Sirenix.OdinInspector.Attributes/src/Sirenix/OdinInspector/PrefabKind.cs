namespace Sirenix.OdinInspector;

/// <summary>
/// Int-sized, as the wrappers read and write it straight in native memory.
/// </summary>
public enum PrefabKind
{
}
