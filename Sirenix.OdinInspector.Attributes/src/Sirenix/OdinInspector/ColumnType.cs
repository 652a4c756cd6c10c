namespace Sirenix.OdinInspector;

/// <summary>
/// Int-sized, as ColumnSize lays it out in its first four bytes.
/// </summary>
public enum ColumnType
{
	Auto,
	Percent,
	Pixel
}
