/*
 * Pairs an integer id with a display name, usable as a selectable list option.
 */
namespace UP_Session1_Torlera.Models
{
    class SortModel
    {
        private int id;
        private string name;
        public SortModel(int id, string name)
        {
            this.id = id;
            this.name = name;
        }

        public int Id { get => id; set => id = value; }
        public string Name { get => name; set => name = value; }
    }
}
