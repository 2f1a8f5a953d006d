/*
 * Checks that a newly built VM fills People with 10000 entries whose name, city and status follow
 * the entry's index, holds five note types whose id and name follow theirs, and starts with
 * SelectAll false.
 */
using WpfApplication233.ViewModel;
using Xunit;

namespace WpfApplication233.Tests
{
    public class VMTests
    {
        [Fact]
        public void NewVMHoldsThePeopleAndNoteTypesTheGridShows()
        {
            VM vm = new VM();

            Assert.Equal(10000, vm.People.Count);
            Assert.Equal("name 5000", vm.People[5000].Name);
            Assert.Equal("city 5000", vm.People[5000].City);
            Assert.Equal(5000, vm.People[5000].Status);
            Assert.Equal("name 9999", vm.People[9999].Name);
            Assert.Equal("city 9999", vm.People[9999].City);
            Assert.Equal(9999, vm.People[9999].Status);
            Assert.Equal(5, vm.NoteTypes.Count);
            Assert.Equal("note 4", vm.NoteTypes[4].Name);
            Assert.Equal(4, vm.NoteTypes[4].NoteTypeId);
            Assert.False(vm.SelectAll);
        }
    }
}
