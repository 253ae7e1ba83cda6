/*
 * Tests the data layer against one company database, which the fixture builds once for the class.
 * Each test first selects that company again and then works on its state and district rows. The
 * tests cover adding, reading, updating and deleting a state; seeded districts pointing at seeded
 * states; seeded states refusing changes through both services; and refusing nameless or null
 * states. The tests share the database, so the write test removes its row and leaves the seeded
 * count in place.
 */
using System;
using System.IO;
using System.Linq;
using DataAccess_Library;
using DataAccess_Library.BacisTables;
using DataCreation_Library;
using Xunit;

namespace DorreLix.Tests
{
    /// <summary>
    /// One company database for the class, made as the company screen makes it: the name goes to
    /// the data layer (EnteryPointClass) and MainMethods.CreateDatabase builds the file and its
    /// tables with their default rows.
    /// </summary>
    public sealed class CompanyDatabaseFixture
    {
        public const string CompanyName = "Shree Test Traders";

        public CompanyDatabaseFixture()
        {
            // Only the constructor's side effect is used: it selects this company by name.
            new EnteryPointClass(CompanyName, false);
            // Must follow the selection above, since the database is built for whichever company
            // is chosen.
            MainMethods.CreateDatabase();
        }
    }

    // The company chosen is process-wide (GetSet_DataBaseValues) and the data layer caches each
    // table, so every test that opens a company database belongs to this one collection.
    [Collection("Company database")]
    public sealed class DataLibrariesTests : IClassFixture<CompanyDatabaseFixture>
    {
        /// <summary>
        /// The number of default state rows in a new database, so their IDs run from 1 to 36.
        /// </summary>
        private const int SeededStates = 36;

        public DataLibrariesTests(CompanyDatabaseFixture fixture)
        {
            // Picks the company again before each test, because the choice is process-wide.
            new EnteryPointClass(CompanyDatabaseFixture.CompanyName, false);
        }

        [Fact]
        public void NewCompany_StateWrittenReadUpdatedAndDeleted()
        {
            string path = MainMethods.GetDatabaseFullNameAndPath();
            Assert.True(File.Exists(path));
            Assert.Contains(CompanyDatabaseFixture.CompanyName, MainMethods.GetAllDataBases_List());

            Assert.True(StateService_Dal.Insert(new StateDal { StateName = "Ladakh", CreatedBy = "admin", CreatedDate = DateTime.Now, CreatedByUserID = 3 }));
            StateDal added = StateService_Dal.ReadData().Single(x => x.StateName == "Ladakh");
            // The new row takes the next ID after the seeded ones: 36 + 1 = 37.
            Assert.Equal(SeededStates + 1, added.ID);
            Assert.Equal(StateService_Dal.GetTableID(), added.TableID);
            Assert.Equal("admin", added.CreatedBy);

            added.StateName = "Ladakh UT";
            Assert.True(StateService_Dal.Update(added.ID, added));
            Assert.Equal("Ladakh UT", StateService_Dal.ReadData().Single(x => x.ID == added.ID).StateName);

            // Deleting brings the count back to 36. The ID range check and the seeded count check
            // in the other tests rely on that.
            Assert.True(StateService_Dal.Delete(added));
            Assert.DoesNotContain(StateService_Dal.ReadData(), x => x.ID == added.ID);
            Assert.Equal(SeededStates, StateService_Dal.ReadData().Count);
        }

        [Fact]
        public void NewCompany_SeededDistrictsPointAtTheirStates()
        {
            var states = StateService_Dal.ReadData().ToDictionary(x => x.ID, x => x.StateName);
            // Seeded state IDs are 1 to 36 with no gaps, whatever order the rows are read in.
            Assert.Equal(Enumerable.Range(1, SeededStates), states.Keys.OrderBy(x => x));
            var districts = DistrictService_Dal.ReadData();
            Assert.NotEmpty(districts);
            Assert.All(districts, d => Assert.True(states.ContainsKey(d.StateID), d.DistrictName));
            // First throws if no district has the name, so each lookup also checks that the
            // district exists.
            string StateOf(string district) => states[districts.First(d => d.DistrictName == district).StateID];
            Assert.Equal("Andaman And Nicobar", StateOf("South Andaman"));
            Assert.Equal("Rajasthan", StateOf("Ajmer"));
            Assert.Equal("Uttarakhand", StateOf("Dehradun"));
            Assert.Equal("Uttar Pradesh", StateOf("Lucknow"));
            Assert.Equal("West Bengal", StateOf("Kolkata"));
        }

        [Fact]
        public void SeededStates_AreRefusedForUpdateAndDelete()
        {
            Assert.Equal(SeededStates, StateService_Dal.GetSystemDefaultRecords());
            StateDal seeded = StateService_Dal.ReadData().Single(x => x.ID == 29);

            // Both calls on a seeded row return false instead of throwing.
            Assert.False(StateService_Dal.Update(seeded.ID, new StateDal { ID = seeded.ID, StateName = "Renamed" }));
            Assert.False(StateService_Dal.Delete(seeded));
            // The table service below refuses them as well when called directly.
            GetSet_DataBaseValues.Update_State(seeded.ID, new State { StateName = "Renamed" });
            GetSet_DataBaseValues.Delete_State(seeded.ID);

            // The name read back through the table service is unchanged, so neither path wrote.
            Assert.Equal("Rajasthan", GetSet_DataBaseValues.Staets().Single(x => x.ID == 29).StateName);
        }

        [Fact]
        public void State_WithoutName_IsNotInserted()
        {
            int before = StateService_Dal.ReadData().Count;
            // An empty name and a null record are both refused without an exception, and the row
            // count stays the same.
            Assert.False(StateService_Dal.Insert(new StateDal { StateName = "" }));
            Assert.False(StateService_Dal.Insert(null));
            Assert.Equal(before, StateService_Dal.ReadData().Count);
        }
    }
}
