/*
 * Marker attribute with no members that can tag classes.
 */
namespace OBDEZA {
	public class AutoCreateInstance : System.Attribute {
		public AutoCreateInstance() {
		}
	}
}
