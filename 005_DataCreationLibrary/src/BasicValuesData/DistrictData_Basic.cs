/*
 * Builds a fixed set of district records in memory and returns it as a List, where each record
 * pairs a Name string with an integer StateID. The one static method creates a new list on every
 * call, adds 748 entries in a fixed order and returns that list. It keeps no cached or shared
 * state, so repeated calls give separate lists with equal contents. Entries come in contiguous
 * runs by StateID, from 1 up to 36 with no gaps, and no StateID appears in more than one run.
 * Names are stored exactly as written, including spaces, hyphens, parentheses and mixed capitals,
 * and nothing is checked, so any matching or de-duplication is left to the code that uses the
 * list.
 */
using System.Collections.Generic;

namespace DataCreation_Library.BasicValuesData
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly. It declares no fields
    /// and no constructor, and its only member is static, so callers use it without creating an
    /// instance. It holds no state between calls, so calling it from several places or threads
    /// cannot leave one caller's result changed by another's.
    /// </summary>
    class DistrictData_Basic
    {
        /// <summary>
        /// Builds a new list and new model objects inside each call. A caller can therefore sort,
        /// filter, add, remove or change an entry's Name or StateID without affecting what a later
        /// call returns. The method takes no parameters, so no null, empty or out-of-range input
        /// can reach it. Its work grows with the 748 entries it adds, so a caller that needs the
        /// data often can keep one result instead of calling again.
        /// </summary>
        public static List<DistrictDataModel_Basic> BasicData()
        {
            // The list starts without a capacity, so it reallocates as the Add calls arrive. With
            // the standard List<T> growth it goes to 4 on the first Add and then doubles through
            // 8, 16 and so on up to 512, and it ends at capacity 1024 with Count 748. The order of
            // the Add calls below is the order callers see: index i of the result is the i-th Add,
            // counting from 0.
            var districtList = new List<DistrictDataModel_Basic>();
            // First run: StateID 1, with three entries at indexes 0 to 2, and "Nicobar" is element
            // 0 of the result. Each entry is an object initializer, so the model's parameterless
            // constructor runs first and then Name and StateID are assigned. Any other member the
            // model has keeps whatever value that constructor gives it. The StateIDs are integer
            // literals that rise by exactly one from run to run, so the first entry has the
            // smallest StateID and the last entry the largest.
            districtList.Add(new DistrictDataModel_Basic { Name = "Nicobar", StateID = 1 });
            districtList.Add(new DistrictDataModel_Basic { Name = "North And Middle Andaman", StateID = 1 });
            districtList.Add(new DistrictDataModel_Basic { Name = "South Andaman", StateID = 1 });
            // StateID 2 run: 29 entries at indexes 3 to 31. The spelling styles differ within the
            // run: "Eastgodavari" is one word while "West Godavari" has a space, so an exact match
            // must use the form as stored. "Warangal" here and "Warangalrural" under StateID 32
            // are different strings. An equality check for "Warangal" finds only this entry, but
            // StartsWith("Warangal") finds both, under two different StateIDs.
            districtList.Add(new DistrictDataModel_Basic { Name = "Amlapuram", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Ananthapur", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Avanigadda", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bapatla", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bhadrachalam", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bhongir", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Chittoor", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dharmavaram", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Eastgodavari", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Guntur", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Hindupur", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kadapa", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Karimnagar", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kovur", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Krishna", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kurnool", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Machilipatnam", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Madanapalle", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nellore", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Palakol", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Prakasam", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Srikakulam", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Srikalahasti", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Tadepalligudem", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Visakhapatnam", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Vizianagaram", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Warangal", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "West Godavari", StateID = 2 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Yanam", StateID = 2 });
            // StateID 3 run: 16 entries at indexes 32 to 47. Separators are mixed: "Dibang Valley"
            // and "Lower Dibang Valley" use spaces, while "Upper-Dibang-Valley", "Upper-Siang",
            // "Upper-Subansiri", "West-Kameng" and "West-Siang" use hyphens. As a worked case,
            // Contains("Dibang Valley") matches two of the three Dibang names here, because the
            // hyphenated one has no space in that position. Replacing hyphens with spaces before
            // comparing would make it match all three.
            districtList.Add(new DistrictDataModel_Basic { Name = "Changlang", StateID = 3 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dibang Valley", StateID = 3 });
            districtList.Add(new DistrictDataModel_Basic { Name = "East Kameng", StateID = 3 });
            districtList.Add(new DistrictDataModel_Basic { Name = "East Siang", StateID = 3 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kurung Kumey", StateID = 3 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Lohit", StateID = 3 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Lower Dibang Valley", StateID = 3 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Lower Subansiri", StateID = 3 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Papum Pare", StateID = 3 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Tawang", StateID = 3 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Tirap", StateID = 3 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Upper-Dibang-Valley", StateID = 3 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Upper-Siang", StateID = 3 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Upper-Subansiri", StateID = 3 });
            districtList.Add(new DistrictDataModel_Basic { Name = "West-Kameng", StateID = 3 });
            districtList.Add(new DistrictDataModel_Basic { Name = "West-Siang", StateID = 3 });
            // StateID 4 run: 26 entries at indexes 48 to 73. "Kamrup" is followed by "Kamru
            // Metropolitan". An ordinal sort of this run would reverse that pair, because a space
            // (U+0020) sorts before the letter 'p'. The list keeps the order written, so code that
            // shows names alphabetically must sort them itself and not rely on the insertion
            // order.
            districtList.Add(new DistrictDataModel_Basic { Name = "Baksa", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Barpeta", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bongaigaon", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Cachar", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Darrang", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dhemaji", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dhubri", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dibrugarh", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Goalpara", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Golaghat", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Hailakandi", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jorhat", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kamrup", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kamru Metropolitan", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Karbianglong", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Karimganj", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kokrajhar", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Lakhimpur", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Marigaon", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nagaon", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nalbari", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sibsagar", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sonapur", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sonitpur", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Tinsukia", StateID = 4 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Udalguri", StateID = 4 });
            // StateID 5 run: 40 entries at indexes 74 to 113. As a worked case, StartsWith("Mad")
            // over this run finds "Madhepura" and "Madhubani". Over the whole list the same test
            // finds five names: "Madanapalle" (2), "Madhepura" and "Madhubani" (5), "Madikeri"
            // (17) and "Madurai" (31). A prefix search that must stay within one StateID therefore
            // needs a StateID filter as well.
            districtList.Add(new DistrictDataModel_Basic { Name = "Araria", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Arwal", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Aurangabad", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Banka", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Begusarai", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bhagalpur", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bhojpur", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Buxar", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Darbhanga", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Deoghar", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "East Champaran", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Gaya", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Gopalganj", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jamui", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jehanabad", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kaimurbhabua", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Katihar", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Khagaria", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kishanganj", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Lakhisarai", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Madhepura", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Madhubani", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Munger", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Muzaffarpur", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Na", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nalanda", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nawada", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Patna", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Purnia", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Rohtas", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Saharsa", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Samastipur", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Saran", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sheikhpura", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sheohar", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sitamarhi", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Siwan", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Supaul", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Vaishali", StateID = 5 });
            districtList.Add(new DistrictDataModel_Basic { Name = "West Champaran", StateID = 5 });
            // StateID 6 has a single entry, at index 114. Runs with exactly one entry occur for
            // StateIDs 6, 8 and 27. Grouping the result by StateID therefore yields some
            // one-element groups. First(d => d.StateID == 6) returns "Chandighar" and Single(d =>
            // d.StateID == 6) succeeds, but Single would throw for most other StateIDs because
            // they have several entries.
            districtList.Add(new DistrictDataModel_Basic { Name = "Chandighar", StateID = 6 });
            // StateID 7 run: 28 entries at indexes 115 to 142. "Bilaspur" here and "Bilaspur (Hp)"
            // under StateID 14 differ by their suffix. "Raigarh" here and "Raigarh (Mh)" under
            // StateID 21 differ in the same way. An equality test tells each pair apart, but
            // StartsWith("Bilaspur") or StartsWith("Raigarh") finds two entries under two
            // StateIDs. Within this run, StartsWith("Balod") matches both "Balod" and
            // "Balodbazer".
            districtList.Add(new DistrictDataModel_Basic { Name = "Balod", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Balodbazer", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Balrampur", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bastar", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bemetara", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bilaspur", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dantewada", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dhamtari", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Durg", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Gariaband", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jagdalpur", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Janjgir Champa", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jaspur", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kanker", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kawardha", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kondagaon", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Korba", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Koriya", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mahasamund", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Makdi", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mungeli", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Narayanpur", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Raigarh", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Raipur", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Rajnandgaon", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sukma", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Surajpur", StateID = 7 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Surguja", StateID = 7 });
            // StateID 8 has one entry, at index 143. It is followed directly by the StateID 9 run,
            // so StateIDs 8 and 9 together cover indexes 143 to 145. Like StateIDs 6 and 27, this
            // StateID yields a one-element group.
            districtList.Add(new DistrictDataModel_Basic { Name = "Dadar Nagar Haveli", StateID = 8 });
            // StateID 9 run: two entries at indexes 144 and 145. As a worked case, keeping only
            // items whose StateID is 9 yields "Daman" then "Diu", in that order, because a LINQ
            // Where over a List keeps the source order.
            districtList.Add(new DistrictDataModel_Basic { Name = "Daman", StateID = 9 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Diu", StateID = 9 });
            // StateID 10 run: 12 entries at indexes 146 to 157. This run is not alphabetical,
            // because "Old Delhi" comes before "Central Delhi", so a display that uses the stored
            // order shows "Old Delhi" first. EndsWith("Delhi") matches 10 of these 12 names. The
            // two it misses are "Chandni Chowk" and "Shahdara".
            districtList.Add(new DistrictDataModel_Basic { Name = "Old Delhi", StateID = 10 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Central Delhi", StateID = 10 });
            districtList.Add(new DistrictDataModel_Basic { Name = "East Delhi", StateID = 10 });
            districtList.Add(new DistrictDataModel_Basic { Name = "New Delhi", StateID = 10 });
            districtList.Add(new DistrictDataModel_Basic { Name = "North Delhi", StateID = 10 });
            districtList.Add(new DistrictDataModel_Basic { Name = "North East Delhi", StateID = 10 });
            districtList.Add(new DistrictDataModel_Basic { Name = "North West Delhi", StateID = 10 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Chandni Chowk", StateID = 10 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Shahdara", StateID = 10 });
            districtList.Add(new DistrictDataModel_Basic { Name = "South Delhi", StateID = 10 });
            districtList.Add(new DistrictDataModel_Basic { Name = "South West Delhi", StateID = 10 });
            districtList.Add(new DistrictDataModel_Basic { Name = "West Delhi", StateID = 10 });
            // StateID 11 run: two entries at indexes 158 and 159, "North Goa" then "South Goa".
            // Their shared suffix means EndsWith(" Goa") picks out exactly this run, and nothing
            // else in the list ends that way.
            districtList.Add(new DistrictDataModel_Basic { Name = "North Goa", StateID = 11 });
            districtList.Add(new DistrictDataModel_Basic { Name = "South Goa", StateID = 11 });
            // StateID 12 run: 33 entries at indexes 160 to 192. Several names are hyphenated:
            // "Giri-Somnath", "Jam-Nagar", "Juna-Gadh" and "Surendra-Nagar". Default string
            // comparison is case-sensitive, so Contains("Nagar") in this run matches "Jam-Nagar"
            // and "Surendra-Nagar" but not "Gandhinagar", which has a lowercase n. Names such as
            // "Botab" and "Dev Bhoomi Dawerka" are kept exactly as typed.
            districtList.Add(new DistrictDataModel_Basic { Name = "Ahmedabad", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Amreli", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Anand", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Aravalli", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Banaskantha", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bharuch", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bhavnagar", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Botab", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Chhotaudepur", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dahod", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dangs", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dev Bhoomi Dawerka", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Gandhinagar", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Giri-Somnath", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jam-Nagar", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Juna-Gadh", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kachchh", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kheda", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mahesana", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mahisagar", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Morbi", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Narmada", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Navsari", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Panchmahals", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Patan", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Porbandar", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Rajkot", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sabarkantha", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Surat", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Surendra-Nagar", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Tapi", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Vadodara", StateID = 12 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Valsad", StateID = 12 });
            // StateID 13 run: 21 entries at indexes 193 to 213. This run is in alphabetical order,
            // from "Ambala" to "Yamunanagar", and every name is one word with no spaces, hyphens
            // or parentheses. Splitting, trimming or normalising these names therefore leaves them
            // unchanged. "Faridabad" here and "Faridkot" under StateID 28 share the prefix
            // "Farid", so StartsWith("Farid") spans both runs.
            districtList.Add(new DistrictDataModel_Basic { Name = "Ambala", StateID = 13 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bhiwani", StateID = 13 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Faridabad", StateID = 13 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Fatehabad", StateID = 13 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Gurgaon", StateID = 13 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Hisar", StateID = 13 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jhajjar", StateID = 13 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jind", StateID = 13 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kaithal", StateID = 13 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Karnal", StateID = 13 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kurukshetra", StateID = 13 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mahendragarh", StateID = 13 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mewat", StateID = 13 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Palwal", StateID = 13 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Panchkula", StateID = 13 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Panipat", StateID = 13 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Rewari", StateID = 13 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Rohtak", StateID = 13 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sirsa", StateID = 13 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sonipat", StateID = 13 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Yamunanagar", StateID = 13 });
            // StateID 14 run: 12 entries at indexes 214 to 225. "Bilaspur (Hp)" and "Hamirpur
            // (Hp)" have a space before the parenthesis, whereas "Bijapur(Kar)" under StateID 17
            // has none. As a worked case, cutting each name at the first " (" turns these two into
            // "Bilaspur" and "Hamirpur", which equal names under StateIDs 7 and 35. The same cut
            // leaves "Bijapur(Kar)" unchanged.
            districtList.Add(new DistrictDataModel_Basic { Name = "Bilaspur (Hp)", StateID = 14 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Chamba", StateID = 14 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Hamirpur (Hp)", StateID = 14 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kangra", StateID = 14 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kinnaur", StateID = 14 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kullu", StateID = 14 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Lahulspiti", StateID = 14 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mandi", StateID = 14 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Shimla", StateID = 14 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sirmaur", StateID = 14 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Solan", StateID = 14 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Una", StateID = 14 });
            // StateID 15 run: 21 entries at indexes 226 to 246, in alphabetical order from
            // "Ananthnag" to "Udhampur". "Ananthnag" here and "Ananthapur" under StateID 2 share
            // the prefix "Ananth". StartsWith("Ananth") therefore returns two entries from two
            // runs, and the StateID is what tells them apart.
            districtList.Add(new DistrictDataModel_Basic { Name = "Ananthnag", StateID = 15 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bandipur", StateID = 15 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Baramulla", StateID = 15 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Budgam", StateID = 15 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Doda", StateID = 15 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Ganderbal", StateID = 15 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jammu", StateID = 15 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kargil", StateID = 15 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kathua", StateID = 15 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kulgam", StateID = 15 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kupwara", StateID = 15 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Leh", StateID = 15 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Poonch", StateID = 15 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Pulwama", StateID = 15 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Rajauri", StateID = 15 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Ramban", StateID = 15 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Reasi", StateID = 15 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Samba", StateID = 15 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Shopian", StateID = 15 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Srinagar", StateID = 15 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Udhampur", StateID = 15 });
            // StateID 16 run: 23 entries at indexes 247 to 269. "East Singhbhum" and "West
            // Singhbhum" share a suffix, so Contains("Singhbhum") gives exactly those two. Long
            // single-word names such as "Seraikelakharsawan" are stored without spaces, so a
            // search for a part of that name only works as a substring test, not as a whole-word
            // match.
            districtList.Add(new DistrictDataModel_Basic { Name = "Bokaro", StateID = 16 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Chatra", StateID = 16 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dhanbad", StateID = 16 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dumka", StateID = 16 });
            districtList.Add(new DistrictDataModel_Basic { Name = "East Singhbhum", StateID = 16 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Garhwa", StateID = 16 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Giridh", StateID = 16 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Godda", StateID = 16 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Gumla", StateID = 16 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Hazaribagh", StateID = 16 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jamtara", StateID = 16 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Khunti", StateID = 16 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Koderma", StateID = 16 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Latehar", StateID = 16 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Lohardaga", StateID = 16 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Pakur", StateID = 16 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Palamau", StateID = 16 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Ramgarh", StateID = 16 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Ranchi", StateID = 16 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sahibganj", StateID = 16 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Seraikelakharsawan", StateID = 16 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Simdega", StateID = 16 });
            districtList.Add(new DistrictDataModel_Basic { Name = "West Singhbhum", StateID = 16 });
            // StateID 17 run: 52 entries at indexes 270 to 321, the second-largest run. It
            // includes pairs of close names that are added as separate entries, such as "Belagavi"
            // and "Belgaum", "Ballari" and "Bellary", "Mysore" and "Mysuru", and "Bijapur" and
            // "Bijapur(Kar)". The method does not compare names, so grouping by Name keeps each of
            // these apart. Counting StateID 17 gives all 52 entries.
            districtList.Add(new DistrictDataModel_Basic { Name = "Arsikere", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Athani", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bagalkot", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bailhongal", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Ballari", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Belagavi", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Belgaum", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bellary", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bengaluru", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bengaluru Rural", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bidar", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bijapur", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bijapur(Kar)", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Chamaraja Nagar", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Chikkaballa-Pur", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Chikkamagaluru", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Chitradurga", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dakshinakannada", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Davangere", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dharwad", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Gadag", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Gulbarga", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Hanagodu", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Hassan", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Haveri", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Hubballi", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Hunsur", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jamkhandi", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Joida", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kalaburagi", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kalghatgi", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kodagu", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kolar", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kollegal", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Koppal", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kundgol", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Madikeri", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mandya", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mysore", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mysuru", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nanjangud", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Raichur", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Rama Nagar", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Ramdurg", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sagar", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Saraswathi Puram", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Shivamogga", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Siddapur", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Tumakuru", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Udupi", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Uttarakannad", StateID = 17 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Yadgir", StateID = 17 });
            // StateID 18 run: 16 entries at indexes 322 to 337. Some names are split by spaces at
            // points that exact matching has to reproduce, such as "Pathana Mthitta" and
            // "Thiruvanantha Puram". Comparing with the spaces removed, or with other spacing,
            // would not match these strings.
            districtList.Add(new DistrictDataModel_Basic { Name = "Alappuzha", StateID = 18 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Ernakulam", StateID = 18 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Idukki", StateID = 18 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kannur", StateID = 18 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kasaragod", StateID = 18 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kollam", StateID = 18 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kottayam", StateID = 18 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kozhikode", StateID = 18 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mahe", StateID = 18 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Malappuram", StateID = 18 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Palakkad", StateID = 18 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Pathana Mthitta", StateID = 18 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Thalassery", StateID = 18 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Thiruvanantha Puram", StateID = 18 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Thrissur", StateID = 18 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Wayanad", StateID = 18 });
            // StateID 19 run: two entries at indexes 338 and 339, "Kochi" then "Lakshadweep".
            // Together with StateIDs 9 and 11, this is one of three runs that hold exactly two
            // entries.
            districtList.Add(new DistrictDataModel_Basic { Name = "Kochi", StateID = 19 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Lakshadweep", StateID = 19 });
            // StateID 20 run: 50 entries at indexes 340 to 389, the third-largest run, in
            // alphabetical order from "Agarmalwa" to "Vidisha". "Dhar" is a prefix of other names,
            // so StartsWith("Dhar") over the whole list returns five entries. They are
            // "Dharmavaram" (2), "Dharwad" (17), "Dhar" (20), "Dharma Puri" (31) and "Dharmanagar"
            // (33). An equality test returns only "Dhar", so picking this entry needs an exact
            // comparison, not a prefix search.
            districtList.Add(new DistrictDataModel_Basic { Name = "Agarmalwa", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Alirajpur", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Anuppur", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Ashok Nagar", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Balaghat", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Barwani", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Betul", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bhind", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bhopal", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Burhanpur", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Chhatarpur", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Chhindwara", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Damoh", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Datia", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dewas", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dhar", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dindori", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Guna", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Gwalior", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Harda", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Hoshangabad", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Indore", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jabalpur", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jhabua", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Katni", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Khandwa", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Khargone", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mandla", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mandsaur", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Morena", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Narsinghpur", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Neemuch", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Panna", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Raisen", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Rajgarh", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Ratlam", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Rewa", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Satna", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sehore", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Seoni", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Shahdol", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Shajapur", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sheopur", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Shivpuri", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sidhi", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Singrauli", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Tikamgarh", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Ujjain", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Umaria", StateID = 20 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Vidisha", StateID = 20 });
            // StateID 21 run: 38 entries at indexes 390 to 427. "Raigarh (Mh)" carries a suffix,
            // so an equality test for "Raigarh" matches only the StateID 7 entry, while the (Mh)
            // entry is found only when the suffix is included. Other names such as "Jalgoan" are
            // stored exactly as typed, and exact-match lookups must use that spelling.
            districtList.Add(new DistrictDataModel_Basic { Name = "Ahmednagar", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Akola", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Amravati", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Beed", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bhandara", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bhusawal", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Buldhana", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Chandrapur", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dhule", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Gadchiroli", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Gondia", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Hingoli", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jalgoan", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jalna", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kolhapur", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Latur", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Malegaon", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Miraj", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mumbai", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nagpur", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nanded", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nandurbar", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nashik", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Osmanabad", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Palghar", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Parbhani", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Pune", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Raigarh (Mh)", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Ratnagiri", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sangli", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Satara", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Shrirampur", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sindhudurg", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Solapur", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Thane", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Wardha", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Washim", StateID = 21 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Yavatmal", StateID = 21 });
            // StateID 22 run: 13 entries at indexes 428 to 440. "Imphal", "Imphal East" and
            // "Imphal West" are three separate entries. As a worked case, StartsWith("Imphal")
            // returns all three, while an equality test for "Imphal" returns only the first, at
            // index 431.
            districtList.Add(new DistrictDataModel_Basic { Name = "Bishnupur", StateID = 22 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Chandel", StateID = 22 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Churachandpur", StateID = 22 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Imphal", StateID = 22 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Imphal East", StateID = 22 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Imphal West", StateID = 22 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jiribam", StateID = 22 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Senapati", StateID = 22 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Tamenglong", StateID = 22 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Tengnoupal", StateID = 22 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Thanlon", StateID = 22 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Thoubal", StateID = 22 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Ukhrul", StateID = 22 });
            // StateID 23 run: 12 entries at indexes 441 to 452. Contains("Hills") matches 9 of
            // these 12 names, from "East Garo Hills" to "West Khasi Hills". The three it misses
            // are "Ribhoi", "Shillong" and "Tura". "Jaintia Hills" and "East Jaintia Hills" are
            // separate entries, so an EndsWith("Jaintia Hills") search returns three names,
            // counting "West Jaintia Hills".
            districtList.Add(new DistrictDataModel_Basic { Name = "East Garo Hills", StateID = 23 });
            districtList.Add(new DistrictDataModel_Basic { Name = "East Jaintia Hills", StateID = 23 });
            districtList.Add(new DistrictDataModel_Basic { Name = "East Khasi Hills", StateID = 23 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jaintia Hills", StateID = 23 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Ribhoi", StateID = 23 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Shillong", StateID = 23 });
            districtList.Add(new DistrictDataModel_Basic { Name = "South Garo Hills", StateID = 23 });
            districtList.Add(new DistrictDataModel_Basic { Name = "South West Khasi Hills", StateID = 23 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Tura", StateID = 23 });
            districtList.Add(new DistrictDataModel_Basic { Name = "West Garo Hills", StateID = 23 });
            districtList.Add(new DistrictDataModel_Basic { Name = "West Jaintia Hills", StateID = 23 });
            districtList.Add(new DistrictDataModel_Basic { Name = "West Khasi Hills", StateID = 23 });
            // StateID 24 run: eight entries at indexes 453 to 460, each a single word without
            // spaces or hyphens. These names come out unchanged after trimming or splitting on
            // spaces.
            districtList.Add(new DistrictDataModel_Basic { Name = "Aizawal", StateID = 24 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Champhai", StateID = 24 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kolasib", StateID = 24 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Lawngtlai", StateID = 24 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Lunglei", StateID = 24 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mamit", StateID = 24 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Saiha", StateID = 24 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Serchhip", StateID = 24 });
            // StateID 25 run: 11 entries at indexes 461 to 471. Each name is a single word. "Mon"
            // is three characters long, so code that sets a minimum search length above three
            // cannot reach it by its full name.
            districtList.Add(new DistrictDataModel_Basic { Name = "Dimapur", StateID = 25 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kiphire", StateID = 25 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kohima", StateID = 25 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Longleng", StateID = 25 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mokokchung", StateID = 25 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mon", StateID = 25 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Peren", StateID = 25 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Phek", StateID = 25 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Tuensang", StateID = 25 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Wokha", StateID = 25 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Zunheboto", StateID = 25 });
            // StateID 26 run: 30 entries at indexes 472 to 501. "Balasore" and "Baleswar" are
            // separate entries. Name styles are mixed: "Jagat Singh Pur", "Malkan Giri" and "Mayur
            // Bhanj" use spaces, and "Nabaranga-Pur" uses a hyphen. Case-sensitive EndsWith("Pur")
            // matches only "Jagat Singh Pur" and "Nabaranga-Pur", not "Sambalpur" or "Jajapur".
            districtList.Add(new DistrictDataModel_Basic { Name = "Angul", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Balangir", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Balasore", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Baleswar", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bargarh", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bhadrak", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Boudh", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Cuttack", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Debagarh", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dhenkanal", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Gajapati", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Ganjam", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jagat Singh Pur", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jajapur", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jharsuguda", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kalahandi", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kandhamal", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kendrapara", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kendujhar", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Khorda", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Koraput", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Malkan Giri", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mayur Bhanj", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nabaranga-Pur", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nayagarh", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nuapada", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Puri", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Rayagada", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sambalpur", StateID = 26 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sundergarh", StateID = 26 });
            // StateID 27 has one entry, "Pondicherry", at index 502. It is the last of the three
            // one-entry runs, and it sits between the StateID 26 run, which ends at index 501, and
            // the StateID 28 run, which starts at index 503.
            districtList.Add(new DistrictDataModel_Basic { Name = "Pondicherry", StateID = 27 });
            // StateID 28 run: 23 entries at indexes 503 to 525. "Ropar" and "Rupnagar" are added
            // as separate entries, and "Fatehgarh Sahib" has a space. Grouping by Name keeps each
            // of them as its own group, and all 23 share StateID 28.
            districtList.Add(new DistrictDataModel_Basic { Name = "Amritsar", StateID = 28 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Barnala", StateID = 28 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bathinda", StateID = 28 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Faridkot", StateID = 28 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Fatehgarh Sahib", StateID = 28 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Fazilka", StateID = 28 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Firozpur", StateID = 28 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Gurdaspur", StateID = 28 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Hoshiarpur", StateID = 28 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jalandhar", StateID = 28 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kapurthala", StateID = 28 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Ludhiana", StateID = 28 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mansa", StateID = 28 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Moga", StateID = 28 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mohali", StateID = 28 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Muktsar", StateID = 28 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nawanshahr", StateID = 28 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Pathankot", StateID = 28 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Patiala", StateID = 28 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Ropar", StateID = 28 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Rupnagar", StateID = 28 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sangrur", StateID = 28 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Tarntaran", StateID = 28 });
            // StateID 29 run: 33 entries at indexes 526 to 558. "Sri GangaNagar" has a capital in
            // the middle of a word, so an ordinal equality test for "Sri Ganganagar" misses it
            // unless the comparison ignores case. "Pratapghar" here and "Pratapgarh" under StateID
            // 35 differ in spelling, so an equality test on either one finds only its own entry.
            districtList.Add(new DistrictDataModel_Basic { Name = "Ajmer", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Alwar", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Banswara", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Baran", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Barmer", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bharatpur", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bhilwara", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bikaner", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bundi", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Chittorgarh", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Churu", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dausa", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dholpur", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dungarpur", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Hanumangarh", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jaipur", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jaisalmer", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jalor", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jhalawar", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jhujhunu", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jodhpur", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Karauli", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kota", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nagaur", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Pali", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Pratapghar", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Rajsamand", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sawaimadho Pur", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sikar", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sirohi", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sri GangaNagar", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Tonk", StateID = 29 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Udaipur", StateID = 29 });
            // StateID 30 run: four entries at indexes 559 to 562. Every name in this run ends with
            // " Sikkim", so EndsWith(" Sikkim") selects exactly these four and nothing else in the
            // list.
            districtList.Add(new DistrictDataModel_Basic { Name = "East Sikkim", StateID = 30 });
            districtList.Add(new DistrictDataModel_Basic { Name = "North Sikkim", StateID = 30 });
            districtList.Add(new DistrictDataModel_Basic { Name = "South Sikkim", StateID = 30 });
            districtList.Add(new DistrictDataModel_Basic { Name = "West Sikkim", StateID = 30 });
            // StateID 31 run: 32 entries at indexes 563 to 594. Several names are stored as two
            // words, such as "Dharma Puri", "Kanchi Puram", "Kanya Kumari", "Ramanatha Puram" and
            // "Virudhu Nagar". A lookup that removes spaces first, or expects one-word forms, will
            // not match these entries.
            districtList.Add(new DistrictDataModel_Basic { Name = "Ariyalur", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Chennai", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Coimbatore", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dharma Puri", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dindigul", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Erode", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kanchi Puram", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kanya Kumari", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Karaikal", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Karur", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Krishnagiri", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Madurai", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nagapattinam", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Namakkal", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nilgiris", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Perambalur", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Pudukkottai", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Ramanatha Puram", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Salem", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sivaganga", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Thanjavur", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Theni", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Tiruchirappalli", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Tirunelveli", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Tiruppur", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Tiruvallur", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Tiruvannamalai", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Tiruvarur", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Tuticorin", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Vellore", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Villupuram", StateID = 31 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Virudhu Nagar", StateID = 31 });
            // StateID 32 run: 34 entries at indexes 595 to 628. Related names are added as
            // separate entries, such as "Kothagudem" and "Kothagudem Colls". "MahabubaBad" has a
            // capital in the middle, and StartsWith("Mahabub") returns both it and "Mahabub
            // Nagar". An ordinal equality test for "Mahabubabad" would miss the first of these
            // because of that capital B.
            districtList.Add(new DistrictDataModel_Basic { Name = "Adilabad", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bhupalpalli", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Gadwal", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Hanamkonda", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Hyderabad", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jagtial", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jangaon", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jayashankar", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kamareddy", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Khammam", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kothagudem", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kothagudem Colls", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "MahabubaBad", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mahabub Nagar", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mancherial", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Medak", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nagarkurnool", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nalgonda", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nirmal", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nizamabad", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Parkal", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Peddapalli", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Rangareddy", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sangareddy", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Secunderabad", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Siddipet", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sircilla", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Stn Jadcherla", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Suryapet", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Trimulgherry", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Vikarabad", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Wanaparthy", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Warangalrural", StateID = 32 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Zaheerabad", StateID = 32 });
            // StateID 33 run: 10 entries at indexes 629 to 638. "Gomati" and "Gomti" are two
            // separate entries, so a count of StateID 33 includes both. "North-Tripura",
            // "South-Tripura" and "West-Tripura" are hyphenated, so EndsWith(" Tripura") with a
            // space matches none of them, while EndsWith("-Tripura") matches all three.
            districtList.Add(new DistrictDataModel_Basic { Name = "Agartala", StateID = 33 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dhalai", StateID = 33 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dharmanagar", StateID = 33 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Gomati", StateID = 33 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Gomti", StateID = 33 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Khowai", StateID = 33 });
            districtList.Add(new DistrictDataModel_Basic { Name = "North-Tripura", StateID = 33 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sepahijala", StateID = 33 });
            districtList.Add(new DistrictDataModel_Basic { Name = "South-Tripura", StateID = 33 });
            districtList.Add(new DistrictDataModel_Basic { Name = "West-Tripura", StateID = 33 });
            // StateID 34 run: 12 entries at indexes 639 to 650, in alphabetical order.
            // "Paurigarhwal" and "Tehrigarhwal" are single words. "Udham Singh Nagar" has spaces,
            // so EndsWith(" Nagar") in this run matches that one entry only.
            districtList.Add(new DistrictDataModel_Basic { Name = "Almora", StateID = 34 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bageshwar", StateID = 34 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Chamoli", StateID = 34 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Champawat", StateID = 34 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Dehradun", StateID = 34 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nainital", StateID = 34 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Paurigarhwal", StateID = 34 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Pithoragarh", StateID = 34 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Rudraprayag", StateID = 34 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Tehrigarhwal", StateID = 34 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Udham Singh Nagar", StateID = 34 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Uttarkashi", StateID = 34 });
            // StateID 35 run: 74 entries at indexes 651 to 724, the largest run, about a tenth of
            // the 748 entries. EndsWith(" Nagar") here matches seven names, from "Ambedkar Nagar"
            // to "Siddharth Nagar", but not "Muzaffarnagar". Contains("Allahabad") matches both
            // "Allahabad" and "Prayagraj Allahabad". "Hamirpur" here and "Hamirpur (Hp)" under
            // StateID 14 are told apart only by the suffix.
            districtList.Add(new DistrictDataModel_Basic { Name = "Agra", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Aligarh", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Allahabad", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Ambedkar Nagar", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Amethi", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Amroha", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Auraiya", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Azamgarh", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bagpat", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bahraich", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Ballia", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Banda", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Barabanki", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bareilly", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Basti", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bijnor", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Budaun", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bulandshahr", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Chandauli", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Chitrakoot", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Deoria", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Etah", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Faizabad", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Farrukhabad", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Fatehpur", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Firozabad", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Gautam Buddha Nagar", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Ghaziabad", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Ghazipur", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Gonda", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Gorakhpur", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Hamirpur", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Hapur", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Hardoi", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Haridwar", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Hathras", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jalaun", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jaunpur", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jhansi", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kannauj", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kanpur Dehat", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kanpur Nagar", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kanshiram Nagar", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kaushambi", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kheri", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kushinagar", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Lalitpur", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Lucknow", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Maharaja Ganj", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mahoba", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mainpuri", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mathura", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mau", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Meerut", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Mirzapur", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Moradabad", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Muzaffarnagar", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Pilibhit", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Pratapgarh", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Prayagraj Allahabad", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Raebareli", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Rampur", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Saharanpur", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sambhal", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sant Kabir Nagar", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sant Ravidas Nagar", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Shahjahanpur", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Shrawasti", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Siddharth Nagar", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sitapur", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sonbhadra", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Sultanpur", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Unnao", StateID = 35 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Varanasi", StateID = 35 });
            // StateID 36 run: 23 entries, the last run, at indexes 725 to 747. Some names hold
            // digits, such as "North 24 Parganas" and "South 24 Parganas". Name is a string, so
            // sorting puts these by character, not by number. Case-sensitive Contains("Dinajpur")
            // matches "South Dinajpur" alone. "East Midnapore", "West Midnapore" and "Medinipur"
            // are three separate entries.
            districtList.Add(new DistrictDataModel_Basic { Name = "Bankura", StateID = 36 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Bardhaman", StateID = 36 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Birbhum", StateID = 36 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Coochbehar", StateID = 36 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Darjiling", StateID = 36 });
            districtList.Add(new DistrictDataModel_Basic { Name = "East Midnapore", StateID = 36 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Hooghly", StateID = 36 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Howrah", StateID = 36 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Jalpaiguri", StateID = 36 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kalimpong", StateID = 36 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Kolkata", StateID = 36 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Malda", StateID = 36 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Medinipur", StateID = 36 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Murshidabad", StateID = 36 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nadia", StateID = 36 });
            districtList.Add(new DistrictDataModel_Basic { Name = "North 24 Parganas", StateID = 36 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Nort Hdinajpur", StateID = 36 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Paschim Bardhaman", StateID = 36 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Port Blair", StateID = 36 });
            districtList.Add(new DistrictDataModel_Basic { Name = "Puruliya", StateID = 36 });
            districtList.Add(new DistrictDataModel_Basic { Name = "South 24 Parganas", StateID = 36 });
            districtList.Add(new DistrictDataModel_Basic { Name = "South Dinajpur", StateID = 36 });
            districtList.Add(new DistrictDataModel_Basic { Name = "West Midnapore", StateID = 36 });
            // Returns the list itself, not a copy or a read-only wrapper, so the caller owns it
            // completely. Count is 748, element 0 is "Nicobar" with StateID 1, and element 747 is
            // "West Midnapore" with StateID 36. There is no other exit and no condition before
            // this point, so each call that completes returns the full list, never null and never
            // empty.
            return districtList;
        }
    }
}
