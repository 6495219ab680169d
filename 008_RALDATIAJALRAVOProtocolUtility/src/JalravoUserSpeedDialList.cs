/*
 * A list of speed-dial entries that can turn itself to and from compact JSON and compare itself
 * with a newer list. FindDifference pairs entries by ContactID through a FindJalravoUserSpeedDial
 * helper. That helper records whether a match was equal or modified. Entries left unpaired become
 * the additions and deletions.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public class JalravoUserSpeedDialList : List<JalravoUserSpeedDial>
    {
        public string Serialize()
        {
            // Formatting.None writes the whole list as one JSON array with no whitespace.
            return JsonConvert.SerializeObject(this, Formatting.None);
        }

        /// <summary>
        /// Returns true and replaces the contents on success. Returns false on any exception, and
        /// in that case leaves the list untouched.
        /// </summary>
        public bool Deserialize(string userSpeedDialList)
        {
            try
            {
                // Parsing into a temporary list first means Clear only runs after the input
                // parsed. For the input "null", DeserializeObject yields null, AddRange throws,
                // and the method returns false with the old entries intact.
                JalravoUserSpeedDialList parsedList = new JalravoUserSpeedDialList();
                parsedList.AddRange(JsonConvert.DeserializeObject<JalravoUserSpeedDialList>(userSpeedDialList));
                Clear();
                AddRange(parsedList);
                return true;
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Treats this list as the old state. For example, old {A, B} and new {A', C}, where A'
        /// shares A's ContactID but differs in a field, gives added {C}, modified {A'}, deleted
        /// {B}, and the method returns true.
        /// </summary>
        public bool FindDifference(JalravoUserSpeedDialList newJalravoUserSpeedDialList, 
            out List<JalravoUserSpeedDial> addedUserSpeedDialList,
            out List<JalravoUserSpeedDial> modifiedUserSpeedDialList,
            out List<JalravoUserSpeedDial> deletedUserSpeedDialList)
        {
            // Works on a copy, because matched entries are removed from it and this list must stay
            // unchanged.
            JalravoUserSpeedDialList oldList = new JalravoUserSpeedDialList();
            oldList.AddRange(this);

            addedUserSpeedDialList = new List<JalravoUserSpeedDial>();
            modifiedUserSpeedDialList = new List<JalravoUserSpeedDial>();
            deletedUserSpeedDialList = null;

            // Walks the new list from the end, so the added and modified lists come out in reverse
            // order of the new list.
            for (int i = newJalravoUserSpeedDialList.Count - 1; i >= 0; i--)
            {
                FindJalravoUserSpeedDial finder = new FindJalravoUserSpeedDial();
                finder.SpeedDialToFind = newJalravoUserSpeedDialList[i];
                // Find calls FindContactID on each old entry until the first match, and each call
                // overwrites FindResult. After the loop, FindResult therefore reflects the
                // matching entry, or NotFound if nothing matched. With an empty old list it keeps
                // the constructor's NotFound.
                JalravoUserSpeedDial item = oldList.Find(finder.FindContactID);

                switch (finder.FindResult)
                {
                    case FindContactResult.NotFound:
                        addedUserSpeedDialList.Add(finder.SpeedDialToFind);
                        break;
                    case FindContactResult.Modified:
                        modifiedUserSpeedDialList.Add(finder.SpeedDialToFind);
                        break;
                }

                // Removing the matched old entry stops it being paired again. If two new entries
                // share a ContactID, the second one examined pairs with a later old entry with
                // that id, or counts as added. When nothing matched, item is null and nothing is
                // removed.
                oldList.Remove(item);
            }

            // Whatever old entries were never matched are reported as deleted.
            deletedUserSpeedDialList = oldList;

            return addedUserSpeedDialList.Count > 0 || modifiedUserSpeedDialList.Count > 0 || deletedUserSpeedDialList.Count > 0;
        }

        internal enum FindContactResult
        {
            NotFound,
            Equal,
            Modified
        }

        internal class FindJalravoUserSpeedDial
        {
            public JalravoUserSpeedDial SpeedDialToFind { get; set; }
            public FindContactResult FindResult { get; set; }

            public FindJalravoUserSpeedDial()
            {
                // NotFound is the default so the result is still right when Find never invokes the
                // predicate.
                FindResult = FindContactResult.NotFound;
            }

            /// <summary>
            /// Matches on ContactID with string equality, under which two null ids also match. It
            /// then compares the 12 other fields to choose Equal or Modified; for HasVoiceMail,
            /// null equals null but not false.
            /// </summary>
            public bool FindContactID(JalravoUserSpeedDial jalravoUserSpeedDial)
            {
                if (jalravoUserSpeedDial.ContactID == SpeedDialToFind.ContactID)
                {
                    if (jalravoUserSpeedDial.CompanyName == SpeedDialToFind.CompanyName &&
                        jalravoUserSpeedDial.Email == SpeedDialToFind.Email &&
                        jalravoUserSpeedDial.GuiPosition == SpeedDialToFind.GuiPosition &&
                        jalravoUserSpeedDial.Label1 == SpeedDialToFind.Label1 &&
                        jalravoUserSpeedDial.Label2 == SpeedDialToFind.Label2 &&
                        jalravoUserSpeedDial.FirstName == SpeedDialToFind.FirstName &&
                        jalravoUserSpeedDial.LastName == SpeedDialToFind.LastName &&
                        jalravoUserSpeedDial.PanelID == SpeedDialToFind.PanelID &&
                        jalravoUserSpeedDial.PhoneNumber == SpeedDialToFind.PhoneNumber &&
                        jalravoUserSpeedDial.PhoneType == SpeedDialToFind.PhoneType &&
                        jalravoUserSpeedDial.UserName == SpeedDialToFind.UserName &&
                        jalravoUserSpeedDial.HasVoiceMail == SpeedDialToFind.HasVoiceMail)
                    {
                        FindResult = FindContactResult.Equal;
                    }
                    else
                    {
                        FindResult = FindContactResult.Modified;
                    }

                    return true;
                }

                FindResult = FindContactResult.NotFound;
                return false;
            }
        }
    }
}
