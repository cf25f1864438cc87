// A small replacement for Boo's runtime (Boo.Lang.Runtime), not Boo itself: only what Esmaga's
// UnityScript scripts call.
namespace Boo.Lang.Runtime {
	public static class RuntimeServices {
		// UnityScript's "string + value": the string followed by the value's text.
		public static string op_Addition(string lhs, object rhs) { return lhs + rhs; }
	}
}
