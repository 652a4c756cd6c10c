/*
 * Declares a single method reporting whether an object matches a given search string.
 */
using Il2CppDummyDll;

using System.Diagnostics.Contracts;

namespace Sirenix.OdinInspector
{
	[TokenAttribute(Token = "0x2000038")]
	public interface ISearchFilterable
	{
		[TokenAttribute(Token = "0x600008F")]
		bool IsMatch(string searchString);
	}
}
