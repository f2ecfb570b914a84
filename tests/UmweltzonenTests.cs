/*
 * Tests check that Umweltzonen builds one Stadt per city name with its zones in record order. They
 * check that each Stadt's widths and tooltip texts follow from its zone dates. They also check
 * that the emission key tables map a number to a pollutant group by the first matching range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Umweltzonen.Tests
{
    /// <summary>
    /// The zone table that conUmweltzonen lists, and the figures that each Stadt gives the list.
    /// </summary>
    public class ZonentabelleTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so state left behind by reading a width
        /// never carries over between tests.
        /// </summary>
        private readonly List<Stadt> städte = new Umweltzonen().Städte;

        private Stadt Stadt(string name)
        {
            // Single throws when the name is missing or appears twice, so every lookup also checks
            // that the name is unique.
            return städte.Single(s => s.Stadtname == name);
        }

        [Fact]
        public void OneStadtPerNameInOrderOfFirstRecord()
        {
            Assert.Equal(new[] { "Augsburg", "Berlin", "Bochum" }, städte.Take(3).Select(s => s.Stadtname));
            Assert.Equal(städte.Count, städte.Select(s => s.Stadtname).Distinct().Count());
            Assert.Equal("Bayern", Stadt("Augsburg").Bundesland);
            // Zonen[2] is the group 3 zone, and the width and text tests below rely on its dates.
            Assert.Equal(new[] { 1, 2, 3, 4 }, Stadt("Augsburg").Zonen.Select(z => z.Schadstoffgruppe));
            Assert.Equal(new DateTime(2010, 1, 1), Stadt("Augsburg").Zonen[2].Von);
            Assert.Equal(new DateTime(2011, 12, 31), Stadt("Augsburg").Zonen[2].Bis);
            Assert.Equal(2, Stadt("Dortmund").Zonen.Count);
            Assert.Equal(2, Stadt("Dortmund (Brackeler Straße)").Zonen.Count);
        }

        [Fact]
        public void BreiteCountsTenPerMonthWithBothMonths()
        {
            Assert.Equal(120, Stadt("Augsburg").BreiteGrau);
            // Augsburg's group 3 zone runs from January 2010 to December 2011, which is 24 months
            // counted inclusively, so 24 × 10 = 240; Bremen's zone ends in July 2011, which gives
            // 19 months and 190.
            Assert.Equal(240, Stadt("Augsburg").BreiteGelb);
            Assert.Equal(190, Stadt("Bremen").BreiteGelb);
            Assert.Equal(0, Stadt("Berlin").BreiteGrau);
        }

        [Fact]
        public void ToolTextIsFilledOnceBreiteWasRead()
        {
            Stadt bremen = Stadt("Bremen");
            string überschrift = "Schadstoffklasse 3 (Gelbe Plakette)" + Environment.NewLine;
            Assert.Equal(überschrift, bremen.ToolGelb);

            // This read is needed for its side effect: before it, ToolGelb holds only the heading
            // and TextGelb does not yet hold the date range.
            double breite = bremen.BreiteGelb;

            // ToShortDateString follows the current culture, so the expected text is built the
            // same way rather than written as a literal.
            string zeitraum = new DateTime(2010, 1, 1).ToShortDateString() + "-" + new DateTime(2011, 7, 31).ToShortDateString();
            Assert.Equal(zeitraum, bremen.TextGelb);
            Assert.Equal(überschrift + zeitraum, bremen.ToolGelb);
        }
    }

    /// <summary>
    /// The tables that "Prüfen" walks: the first range from Von to Bis that holds the number wins,
    /// and 0 means that no range holds it.
    /// </summary>
    public class PlakettenTabellenTests
    {
        /// <summary>
        /// Walks the ranges in table order and returns the group of the first inclusive Von–Bis
        /// range that holds nr, or 0 if none does.
        /// </summary>
        private static int Schadstoffgruppe(IEnumerable<Emissionsschlüsselnummer> tabelle, int nr)
        {
            foreach (Emissionsschlüsselnummer Emi in tabelle)
            {
                if (Emi.Von <= nr && Emi.Bis >= nr)
                    return Emi.Schadstoffgruppe;
            }
            return 0;
        }

        [Fact]
        public void Benzin()
        {
            Assert.Equal(1, Schadstoffgruppe(new Benzin(), 13));
            // 13 and 14 sit on either side of a range boundary, so these neighbouring numbers map
            // to groups 1 and 4.
            Assert.Equal(4, Schadstoffgruppe(new Benzin(), 14));
            Assert.Equal(0, Schadstoffgruppe(new Benzin(), 76));
        }

        [Fact]
        public void Diesel()
        {
            Assert.Equal(3, Schadstoffgruppe(new Diesel(), 30));
            Assert.Equal(0, Schadstoffgruppe(new Diesel(), 99));
        }

        [Fact]
        public void DieselMitPMGivesTheFirstMatch()
        {
            DieselMitPM pm = new DieselMitPM();
            Assert.Equal(3, pm.PMs.Length);
            // Only the first of the three PM tables is checked here.
            Assert.Equal(3, Schadstoffgruppe(pm.PMs[0], 27));
        }
    }
}
