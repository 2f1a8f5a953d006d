/*
 * Holds the data the main window binds to: 10,000 generated people, five note types, and the
 * SelectAll flag that MainWindow and SelectAllCommand share through the application resource.
 */
using System.Collections.ObjectModel;

namespace WpfApplication233.ViewModel
{
    public class VM
    {

        bool selectall = false;

        public bool SelectAll
        {
            get { return selectall; }
            set { selectall = value; }
        }
        
        ObservableCollection<Person> people = new ObservableCollection<Person>();

        public ObservableCollection<Person> People
        {
            get { return people; }
            set { people = value; }
        }

        ObservableCollection<Note> notetypes = new ObservableCollection<Note>();

        public ObservableCollection<Note> NoteTypes
        {
            get { return notetypes; }
            set { notetypes = value; }
        }
	


        public VM()
        {

            for (int p = 0; p < 10000; p++)
            {
                // Each field carries the loop index; for example, p = 3 gives Name "name 3", City
                // "city 3" and Status 3.
                Person per = new Person() { Name = "name " + p.ToString(), City = "city " + p.ToString(), Status=p };
                people.Add(per);
            }

           
            for (int nt = 0; nt < 5; nt++)
            {

                // Ids run from 0 to 4 and match each note's position in the list.
                Note n = new Note() { Name = "note " + nt.ToString(), NoteTypeId = nt };
                notetypes.Add(n);
            }

           

        }
    }
}
