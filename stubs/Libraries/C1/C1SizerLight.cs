/*
 * Stand-in for C1.Win.C1Sizer.C1SizerLight, which scaled a form's controls with the form. Here
 * the form keeps its designed layout (the controls' anchors still apply).
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Sizer
{
	#region C1SizerLight
	public class C1SizerLight : Component, ISupportInitialize
	{
		public C1SizerLight()
		{
		}

		public C1SizerLight(IContainer container)
		{
			container.Add(this);
		}

		public bool ResizeFonts { get; set; }

		public void SetAutoResize(Control control, bool value)
		{
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
	#endregion
}
