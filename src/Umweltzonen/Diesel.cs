/*
 * Lookup table used for the plain diesel option: each entry maps an inclusive range of emission
 * key numbers, Von to Bis, to pollutant group 1, 2, 3 or 4. The caller scans a fresh instance in
 * insertion order and takes the first matching range. Numbers 76, 78 to 87 and 89 to 97 fall in no
 * range and are reported as not found.
 */
using System.Collections.Generic;
namespace Umweltzonen
{
    public class Diesel : List<Emissionsschlüsselnummer>
    {
        static Diesel()
        {
            global::ClientFahrschüler.Sicherheit.Pruefen();
        }

        public Diesel()
        {
            global::ClientFahrschüler.Sicherheit.Pruefen();
            this.Add(new Emissionsschlüsselnummer() { Von = 0, Bis = 24, Schadstoffgruppe = 1 });
            this.Add(new Emissionsschlüsselnummer() { Von = 34, Bis = 34, Schadstoffgruppe = 1 });
            this.Add(new Emissionsschlüsselnummer() { Von = 40, Bis = 40, Schadstoffgruppe = 1 });
            this.Add(new Emissionsschlüsselnummer() { Von = 77, Bis = 77, Schadstoffgruppe = 1 });
            this.Add(new Emissionsschlüsselnummer() { Von = 88, Bis = 88, Schadstoffgruppe = 1 });
            this.Add(new Emissionsschlüsselnummer() { Von = 98, Bis = 98, Schadstoffgruppe = 1 });

            // Entries are listed by resulting group, not by number, which works because the ranges
            // are disjoint; key 45 passes every earlier range and matches 44 to 52, giving group
            // 3, while key 71 matches here and gives group 2.
            this.Add(new Emissionsschlüsselnummer() { Von = 25, Bis = 29, Schadstoffgruppe = 2 });
            this.Add(new Emissionsschlüsselnummer() { Von = 35, Bis = 35, Schadstoffgruppe = 2 });
            this.Add(new Emissionsschlüsselnummer() { Von = 41, Bis = 41, Schadstoffgruppe = 2 });
            this.Add(new Emissionsschlüsselnummer() { Von = 71, Bis = 71, Schadstoffgruppe = 2 });

            this.Add(new Emissionsschlüsselnummer() { Von = 30, Bis = 31, Schadstoffgruppe = 3 });
            this.Add(new Emissionsschlüsselnummer() { Von = 36, Bis = 37, Schadstoffgruppe = 3 });
            this.Add(new Emissionsschlüsselnummer() { Von = 42, Bis = 42, Schadstoffgruppe = 3 });
            this.Add(new Emissionsschlüsselnummer() { Von = 44, Bis = 52, Schadstoffgruppe = 3});
            this.Add(new Emissionsschlüsselnummer() { Von = 72, Bis = 72, Schadstoffgruppe = 3 });

            this.Add(new Emissionsschlüsselnummer() { Von = 32, Bis = 33, Schadstoffgruppe = 4 });
            this.Add(new Emissionsschlüsselnummer() { Von = 38, Bis = 39, Schadstoffgruppe = 4 });
            this.Add(new Emissionsschlüsselnummer() { Von = 43, Bis = 43, Schadstoffgruppe = 4 });
            this.Add(new Emissionsschlüsselnummer() { Von = 53, Bis = 70, Schadstoffgruppe = 4 });
            this.Add(new Emissionsschlüsselnummer() { Von = 73, Bis = 75, Schadstoffgruppe = 4 });
        }
    }
}
