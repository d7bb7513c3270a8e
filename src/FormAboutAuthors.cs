namespace TelbeVan
{
    /// <summary>
    /// Help > Authors: the committee and its members, as FormAbout lists them.
    /// </summary>
    public class FormAboutAuthors : FormAboutExcerpt
    {
        public FormAboutAuthors() : base("Authors", "textBoxMainSubtitle", "textBoxMainBody")
        {
            Name = "FormAboutAuthors";
        }
    }
}
