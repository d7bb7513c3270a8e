namespace TelbeVan {
    partial class FormMain {
        private System.Windows.Forms.ComboBox CboAnimal_Type;
        private System.Windows.Forms.Label LblAnimal_Type;
    }
}
