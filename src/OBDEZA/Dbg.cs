using UnityEngine;

namespace OBDEZA {
	public class Dbg {
		/// <summary>
		/// Reports message through Debug when condition is false, and returns.
		/// </summary>
		static public void Assert( bool condition, string message ) {
			if( !condition ) {
				Debug.Log( message );
			}
		}
	}
}
