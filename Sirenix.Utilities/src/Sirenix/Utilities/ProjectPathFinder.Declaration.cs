#region

using System.Diagnostics.CodeAnalysis;
using UnityEngine;

#endregion

namespace Sirenix.Utilities;

/// <summary>
/// Empty on purpose: an asset of this type marks where the library's files sit.
/// </summary>
public partial class ProjectPathFinder : ScriptableObject {
}
