// Stand-in for the device's soft keyboard (Microsoft.WindowsCE.Forms.InputPanel of the Compact
// Framework): no keyboard here, it only keeps the Enabled that Rinomina sets.
namespace Microsoft.WindowsCE.Forms
{
	public class InputPanel : System.ComponentModel.Component
	{
		public bool Enabled { get; set; }
	}
}
