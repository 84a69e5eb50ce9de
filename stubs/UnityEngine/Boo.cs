// Stand-in for the UnityScript runtime's addition operator that BikeStore.cs calls (NuGet does not
// serve Boo.Lang): string concatenation, as UnityScript's + does with a string operand.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(object a, string b) { return System.Convert.ToString(a, System.Globalization.CultureInfo.InvariantCulture) + b; }
	}
}
