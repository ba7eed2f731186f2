/*
 * A public model class with no state; its constructor does nothing.
 */
namespace Models {
	public class EmptyModel {
		public EmptyModel() {
		}
	}
}
