/*
 * Builds a fixed lookup table of emission key number ranges: three lists, each entry an inclusive
 * Von–Bis range of key numbers tagged with a Schadstoffgruppe. The constructor fills all three
 * lists once and exposes them through PMs. Emissionsschlüsselnummer is the plain record used for
 * each entry. No lookup happens here, so how callers search the lists decides what a matching
 * number yields.
 */
using System.Collections.Generic;

namespace Umweltzonen
{
	public class DieselMitPM
	{
        /// <summary>
        /// Backing array for PMs; it stays null until the constructor assigns it.
        /// </summary>
        private List<Emissionsschlüsselnummer>[] pm;

        public DieselMitPM()
        {
            // The array has exactly three slots, indexes 0 to 2, each filled below; indexing past
            // 2 throws IndexOutOfRangeException.
            PMs = new List<Emissionsschlüsselnummer>[3];
            List<Emissionsschlüsselnummer> list = new List<Emissionsschlüsselnummer>();
            // Von equal to Bis marks a single key number; wider entries span both bounds, e.g.
            // 21–22 covers 21 and 22.
            list.Add(new Emissionsschlüsselnummer { Von = 14, Bis = 14, Schadstoffgruppe = 3 });
            list.Add(new Emissionsschlüsselnummer { Von = 16, Bis = 16, Schadstoffgruppe = 3 });
            list.Add(new Emissionsschlüsselnummer { Von = 18, Bis = 18, Schadstoffgruppe = 3 });
            list.Add(new Emissionsschlüsselnummer { Von = 21, Bis = 22, Schadstoffgruppe = 3 });
            list.Add(new Emissionsschlüsselnummer { Von = 25, Bis = 29, Schadstoffgruppe = 3 });
            list.Add(new Emissionsschlüsselnummer { Von = 34, Bis = 35, Schadstoffgruppe = 3 });
            list.Add(new Emissionsschlüsselnummer { Von = 40, Bis = 41, Schadstoffgruppe = 3 });
            list.Add(new Emissionsschlüsselnummer { Von = 71, Bis = 71, Schadstoffgruppe = 3 });
            list.Add(new Emissionsschlüsselnummer { Von = 77, Bis = 77, Schadstoffgruppe = 3 });
            // List 0 mixes group 3 and group 4 entries and is not sorted by Von.
            list.Add(new Emissionsschlüsselnummer { Von = 49, Bis = 52, Schadstoffgruppe = 4 });
            list.Add(new Emissionsschlüsselnummer { Von = 27, Bis = 27, Schadstoffgruppe = 4 });
            PMs[0] = list;

            List<Emissionsschlüsselnummer> list1 = new List<Emissionsschlüsselnummer>();
            // Lists 1 and 2 hold only group 4 entries.
            list1.Add(new Emissionsschlüsselnummer { Von = 30, Bis = 31, Schadstoffgruppe = 4 });
            list1.Add(new Emissionsschlüsselnummer { Von = 36, Bis = 37, Schadstoffgruppe = 4 });
            list1.Add(new Emissionsschlüsselnummer { Von = 42, Bis = 42, Schadstoffgruppe = 4 });
            list1.Add(new Emissionsschlüsselnummer { Von = 44, Bis = 48, Schadstoffgruppe = 4 });
            list1.Add(new Emissionsschlüsselnummer { Von = 67, Bis = 70, Schadstoffgruppe = 4 });
            PMs[1] = list1;

            List<Emissionsschlüsselnummer> list2 = new List<Emissionsschlüsselnummer>();
            list2.Add(new Emissionsschlüsselnummer { Von = 32, Bis = 33, Schadstoffgruppe = 4 });
            list2.Add(new Emissionsschlüsselnummer { Von = 38, Bis = 39, Schadstoffgruppe = 4 });
            list2.Add(new Emissionsschlüsselnummer { Von = 43, Bis = 43, Schadstoffgruppe = 4 });
            list2.Add(new Emissionsschlüsselnummer { Von = 53, Bis = 66, Schadstoffgruppe = 4 });
            PMs[2] = list2;
        }

        /// <summary>
        /// Settable, so a caller can replace the whole table; nothing checks the new array's length
        /// or contents.
        /// </summary>
        public List<Emissionsschlüsselnummer>[] PMs
        {
            get { return pm; }
            set { pm = value; }
        }
    }

    /// <summary>
    /// Plain record pairing a key number range with its Schadstoffgruppe; every field is 0 until
    /// set.
    /// </summary>
    public class Emissionsschlüsselnummer
    {
        private int _von;
        private int _bis;
        private int _schadstoffgruppe;
        public Emissionsschlüsselnummer()
        { }

        public int Von
        {
            get { return _von; }
            set { _von = value; }
        }

        public int Bis
        {
            get { return _bis; }
            set { _bis = value; }
        }

        public int Schadstoffgruppe
        {
            get { return _schadstoffgruppe; }
            set { _schadstoffgruppe = value; }
        }
    }
}
