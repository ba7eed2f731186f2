// Stand-in for the handheld's soft input panel (Microsoft.WindowsCE.Forms.InputPanel), which
// belongs to the device's own framework and is not to be had here. It holds only what the
// program calls: its constructor. It shows no panel.
namespace Microsoft.WindowsCE.Forms {
	public class InputPanel {
		public InputPanel() {
		}
	} // class InputPanel
}
