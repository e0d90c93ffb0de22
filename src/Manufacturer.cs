/*
 * Entity for a manufacturer row, identified by its integer id.
 */
namespace UP_Session1_Torlera
{
    public partial class Manufacturer
    {
        public int ManufacturerID { get; set; }
        public string ManufacturerName { get; set; }
    }
}
