/*
 * Lookup table for petrol vehicles: each entry maps an inclusive range of emission key numbers,
 * Von to Bis, to a pollutant group, and only groups 1 and 4 occur. conSchadstoffgruppe scans a
 * fresh instance in insertion order and takes the first range that holds the number. Numbers in no
 * range, such as 76, 78 to 87, 89 to 97 or anything above 98, yield no group and the caller
 * reports the number as not found.
 */
using System.Collections.Generic;
namespace Umweltzonen
{
    public class Benzin: List<Emissionsschlüsselnummer>
    {
        static Benzin()
        {
            global::ClientFahrschüler.Sicherheit.Pruefen();
        }

        public Benzin()
        {
            global::ClientFahrschüler.Sicherheit.Pruefen();
            this.Add(new Emissionsschlüsselnummer() { Von = 0, Bis = 0, Schadstoffgruppe = 1 });
            this.Add(new Emissionsschlüsselnummer() { Von = 3, Bis = 13, Schadstoffgruppe = 1 });
            this.Add(new Emissionsschlüsselnummer() { Von = 15, Bis = 15, Schadstoffgruppe = 1 });
            this.Add(new Emissionsschlüsselnummer() { Von = 17, Bis = 17, Schadstoffgruppe = 1 });
            this.Add(new Emissionsschlüsselnummer() { Von = 88, Bis = 88, Schadstoffgruppe = 1 });
            this.Add(new Emissionsschlüsselnummer() { Von = 98, Bis = 98, Schadstoffgruppe = 1 });

            this.Add(new Emissionsschlüsselnummer() { Von = 1, Bis = 2, Schadstoffgruppe = 4 });
            this.Add(new Emissionsschlüsselnummer() { Von = 14, Bis = 14, Schadstoffgruppe = 4 });
            this.Add(new Emissionsschlüsselnummer() { Von = 16, Bis = 16, Schadstoffgruppe = 4 });
            this.Add(new Emissionsschlüsselnummer() { Von = 18, Bis = 70, Schadstoffgruppe = 4 });
            this.Add(new Emissionsschlüsselnummer() { Von = 71, Bis = 75, Schadstoffgruppe = 4 });
            this.Add(new Emissionsschlüsselnummer() { Von = 77, Bis = 77, Schadstoffgruppe = 4 });
        }
     }
}
