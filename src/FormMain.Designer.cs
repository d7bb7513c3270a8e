namespace TelbeVan {
    partial class FormMain {
        private void InitializeComponent()
        {
        }
    }
}
