namespace Kakudai
{
	partial class ViewForm
	{
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ViewForm
			// 
			this.AutoScroll = true;
			this.Name = "ViewForm";
			this.ResumeLayout(false);
		}
	}
}
