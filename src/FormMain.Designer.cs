namespace TelbeVan {
    partial class FormMain {
    }
}
