/*
 * Holds a note type's display name and numeric id; VM creates five of them with ids 0 to 4.
 */
namespace WpfApplication233.ViewModel
{
    public class Note
    {
      
        string name=string.Empty;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        int notetypeid=0;

        public int NoteTypeId
        {
            get { return notetypeid; }
            set { notetypeid = value; }
        }


    }
}
