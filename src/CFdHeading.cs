/*
 * Plain data holder describing one field by a number and several text properties.
 */
namespace TelbeVan
{
    public class CFdHeading
    {
        public int Fld_No { get; set; }
        public string Fld_Name { get; set; }
        public string Fld_Label { get; set; }
        public string Fld_Unit { get; set; }
        public string Fld_Type { get; set; }
        /// <summary>
        /// Length and decimals are stored as text, not numbers.
        /// </summary>
        public string Fld_Length { get; set; }
        public string Fld_Decimals { get; set; }
        public string Fld_Name_Unit { get; set; }
    }
}
