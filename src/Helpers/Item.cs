namespace Process_Gate_Managment_System.Helpers
{
    /// <summary>
    /// A combo box entry: the box shows Text and the code reads Id.
    /// </summary>
    public class Item
    {
        public string Text { get; set; }
        public int Id { get; set; }

        public Item(string Text, int Id)
        {
            this.Text = Text;
            this.Id = Id;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
