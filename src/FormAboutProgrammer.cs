namespace TelbeVan
{
    /// <summary>
    /// Help > About the programmer: the programmer credit, as FormAbout shows it.
    /// </summary>
    public class FormAboutProgrammer : FormAboutExcerpt
    {
        public FormAboutProgrammer() : base("About the Programmer", "textBoxProgrammer")
        {
            Name = "FormAboutProgrammer";
        }
    }
}
