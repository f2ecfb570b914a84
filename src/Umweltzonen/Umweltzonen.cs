/*
 * Builds an in-memory list of cities, each holding a sequence of dated zone periods, from a fixed
 * XML text kept in the code. The constructor creates an empty list and then calls Init. Init
 * concatenates the XML, parses it with LINQ to XML and walks every child element of the root in
 * document order. For each element it looks up a Stadt by exact name among the cities built so
 * far. A hit gets one more Umweltzone appended; a miss first creates a new Stadt with that name
 * and Bundesland. The Städte property then hands out that same list, and the XML is never read
 * again after construction.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
namespace Umweltzonen
{
    /// <summary>
    /// All data is loaded inside the constructor, so an instance can be queried as soon as new
    /// returns. Each new instance parses the XML again and holds its own separate list with equal
    /// content.
    /// </summary>
    public class Umweltzonen
    {
        /// <summary>
        /// Backing list for Städte. The null initializer is replaced immediately in the
        /// constructor, so the field stays non-null unless a caller assigns null through the
        /// setter. Its order is the order in which city names first occur in the XML, not a sorted
        /// order.
        /// </summary>
        private List<Stadt> m_Städte = null;

        /// <summary>
        /// Takes no arguments. All content comes from the embedded XML, so the result does not
        /// depend on files, settings or caller input.
        /// </summary>
        public Umweltzonen()
        {
            // The list must exist before Init runs, because Init both searches and appends to it.
            // If Init ran first, the Where call on a null list would throw before any city was
            // built.
            m_Städte = new List<Stadt>();
            // Init parses synchronously here. Any format error in the embedded XML, a date or a
            // group number therefore surfaces as an exception from the constructor, and the caller
            // never receives a partly filled instance.
            Init();
        }

        /// <summary>
        /// Read Umweltzonen xml
        /// </summary>
        private void Init()
        {
            // The XML is assembled by string concatenation, one line of markup per statement. Any
            // edit must keep the markup well formed; otherwise XDocument.Parse throws an
            // XmlException when the object is constructed.
            String l_strContent = "<?xml version=\"1.0\" encoding=\"utf-8\" ?>";
            // Root element. Init later selects it by this exact name, so renaming it here without
            // changing that lookup makes the lookup return null and the loop throw.
            l_strContent += "<Umweltzonen>";
            // Each Zonen element describes one period for one city. The tabs in these literals
            // only indent the text and never reach the built objects. The element name itself is
            // not checked, because the loop takes every child of the root.
            l_strContent +="	<Zonen>";
            // Dates must use a two-digit day, two-digit month and four-digit year separated by
            // dots, matching the exact pattern in Init. A value such as 1.1.2008 would fail to
            // parse.
            l_strContent +="		<Von>01.01.2008</Von>";
            // The text has no time part, so this becomes 31 December 2008 at midnight, the very
            // start of that day.
            l_strContent +="		<Bis>31.12.2008</Bis>";
            // This text is the key that groups elements into one Stadt. Every later element with
            // exactly the same text adds to this city instead of creating a new one.
            l_strContent +="		<Stadt>Augsburg</Stadt>";
            l_strContent +="		<Bundesland>Bayern</Bundesland>";
            // Read with Convert.ToInt32, so the value must be a plain integer string. An empty
            // element here would throw a FormatException and abort loading.
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            // Init never reads Bemerkung, so whatever is written here has no effect on the built
            // objects.
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            // This second Augsburg element finds the entry created by the first one and appends
            // its period there. After the four Augsburg elements, that Stadt holds four periods in
            // this order, with groups 1, 2, 3 and 4.
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2009</Von>";
            l_strContent +="		<Bis>31.12.2009</Bis>";
            l_strContent +="		<Stadt>Augsburg</Stadt>";
            l_strContent +="		<Bundesland>Bayern</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2010</Von>";
            // A period may span more than one year. Von and Bis are stored as given; nothing
            // checks that Bis lies after Von, or that the periods of one city meet without gap or
            // overlap.
            l_strContent +="		<Bis>31.12.2011</Bis>";
            l_strContent +="		<Stadt>Augsburg</Stadt>";
            l_strContent +="		<Bundesland>Bayern</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>3</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2012</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Augsburg</Stadt>";
            l_strContent +="		<Bundesland>Bayern</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>4</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            // Empty appends like this add nothing to the text and only separate the city groups in
            // the source.
            l_strContent +="";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>31.12.2009</Bis>";
            // Berlin appears as both Stadt and Bundesland. The two values go into separate
            // properties and are never compared with each other.
            l_strContent +="		<Stadt>Berlin</Stadt>";
            l_strContent +="		<Bundesland>Berlin</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2010</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Berlin</Stadt>";
            l_strContent +="		<Bundesland>Berlin</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>4</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>30.09.2008</Bis>";
            l_strContent +="		<Stadt>Bochum</Stadt>";
            // Bundesland is read only from a city's first element, when its Stadt object is
            // created. The value in this city's later elements is not read, so changing only a
            // later one has no effect.
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.10.2008</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Bochum</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>30.09.2008</Bis>";
            l_strContent +="		<Stadt>Bottrop</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.10.2008</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Bottrop</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            // For Bremen the third period ends on 31.07.2011 and the fourth starts on 01.08.2011.
            // The stored Bis of one period and Von of the next are therefore consecutive days, not
            // the same day.
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>31.12.2008</Bis>";
            l_strContent +="		<Stadt>Bremen</Stadt>";
            l_strContent +="		<Bundesland>Bremen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2009</Von>";
            l_strContent +="		<Bis>31.12.2009</Bis>";
            l_strContent +="		<Stadt>Bremen</Stadt>";
            l_strContent +="		<Bundesland>Bremen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2010</Von>";
            l_strContent +="		<Bis>31.07.2011</Bis>";
            l_strContent +="		<Stadt>Bremen</Stadt>";
            l_strContent +="		<Bundesland>Bremen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>3</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.08.2011</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Bremen</Stadt>";
            l_strContent +="		<Bundesland>Bremen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>4</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>30.09.2008</Bis>";
            l_strContent +="		<Stadt>Dortmund</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.10.2008</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Dortmund</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>31.01.2008</Bis>";
            // The lookup compares the whole Stadt text with ordinal, case-sensitive equality. This
            // name, with its bracketed suffix, therefore yields a Stadt separate from the plain
            // Dortmund entry, with its own two periods and groups 1 and 3.
            l_strContent +="		<Stadt>Dortmund (Brackeler Straße)</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.02.2008</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Dortmund (Brackeler Straße)</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>3</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            // 2009 is not a leap year, so 28.02 is the last day of February. Writing 29.02.2009
            // here would make ParseExact throw during construction.
            l_strContent +="		<Bis>28.02.2009</Bis>";
            // Cities enter the list in the order they first occur in this text, so Düsseldorf
            // comes before Duisburg in Städte. No sorting is applied anywhere.
            l_strContent +="		<Stadt>Düsseldorf</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.03.2009</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Düsseldorf</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>30.09.2008</Bis>";
            l_strContent +="		<Stadt>Duisburg</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.10.2008</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Duisburg</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>30.09.2008</Bis>";
            l_strContent +="		<Stadt>Essen</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.10.2008</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Essen</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>30.09.2008</Bis>";
            l_strContent +="		<Stadt>Frankfurt am Main</Stadt>";
            l_strContent +="		<Bundesland>Hessen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.10.2008</Von>";
            l_strContent +="		<Bis>31.12.2009</Bis>";
            l_strContent +="		<Stadt>Frankfurt am Main</Stadt>";
            l_strContent +="		<Bundesland>Hessen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2010</Von>";
            l_strContent +="		<Bis>31.12.2011</Bis>";
            l_strContent +="		<Stadt>Frankfurt am Main</Stadt>";
            l_strContent +="		<Bundesland>Hessen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>3</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2012</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Frankfurt am Main</Stadt>";
            l_strContent +="		<Bundesland>Hessen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>4</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>30.09.2008</Bis>";
            l_strContent +="		<Stadt>Gelsenkirchen</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.10.2008</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Gelsenkirchen</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>31.12.2008</Bis>";
            l_strContent +="		<Stadt>Hannover</Stadt>";
            l_strContent +="		<Bundesland>Niedersachsen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2009</Von>";
            l_strContent +="		<Bis>31.12.2009</Bis>";
            l_strContent +="		<Stadt>Hannover</Stadt>";
            l_strContent +="		<Bundesland>Niedersachsen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>3</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2010</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Hannover</Stadt>";
            l_strContent +="		<Bundesland>Niedersachsen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>4</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>31.12.2008</Bis>";
            l_strContent +="		<Stadt>Heilbronn</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2009</Von>";
            l_strContent +="		<Bis>31.12.2011</Bis>";
            l_strContent +="		<Stadt>Heilbronn</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2012</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Heilbronn</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>3</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>31.12.2008</Bis>";
            l_strContent +="		<Stadt>Herrenberg</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2009</Von>";
            l_strContent +="		<Bis>31.12.2011</Bis>";
            l_strContent +="		<Stadt>Herrenberg</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2012</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Herrenberg</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>3</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";


            l_strContent +="";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            // 29.02.2008 parses because 2008 is a leap year. The same day and month with a
            // non-leap year would throw at construction.
            l_strContent +="		<Bis>29.02.2008</Bis>";
            l_strContent +="		<Stadt>Ilsfeld</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.03.2008</Von>";
            l_strContent +="		<Bis>31.12.2011</Bis>";
            l_strContent +="		<Stadt>Ilsfeld</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2012</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Ilsfeld</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>3</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>31.12.2008</Bis>";
            l_strContent +="		<Stadt>Karlsruhe</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2009</Von>";
            l_strContent +="		<Bis>31.12.2011</Bis>";
            l_strContent +="		<Stadt>Karlsruhe</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2012</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Karlsruhe</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>3</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="";
            // Letters such as ö, ü and ß pass through unchanged because the text is parsed from a
            // .NET string. A caller matching Stadtname must use the same character sequence, since
            // ordinal comparison treats a differently composed form of the same letter as unequal.
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>31.12.2009</Bis>";
            l_strContent +="		<Stadt>Köln</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2010</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Köln</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>3</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>29.02.2008</Bis>";
            l_strContent +="		<Stadt>Leonberg</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.03.2008</Von>";
            l_strContent +="		<Bis>31.12.2011</Bis>";
            l_strContent +="		<Stadt>Leonberg</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2012</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Leonberg</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>3</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>29.02.2008</Bis>";
            l_strContent +="		<Stadt>Ludwigsburg</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.03.2008</Von>";
            l_strContent +="		<Bis>31.12.2011</Bis>";
            l_strContent +="		<Stadt>Ludwigsburg</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2012</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Ludwigsburg</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>3</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>29.02.2008</Bis>";
            l_strContent +="		<Stadt>Mannheim</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.03.2008</Von>";
            l_strContent +="		<Bis>31.12.2011</Bis>";
            l_strContent +="		<Stadt>Mannheim</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2012</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Mannheim</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>3</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>31.12.2009</Bis>";
            l_strContent +="		<Stadt>Mühlacker</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2010</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Mühlacker</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>30.09.2008</Bis>";
            l_strContent +="		<Stadt>München</Stadt>";
            l_strContent +="		<Bundesland>Bayern</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.10.2008</Von>";
            l_strContent +="		<Bis>31.12.2009</Bis>";
            l_strContent +="		<Stadt>München</Stadt>";
            l_strContent +="		<Bundesland>Bayern</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2010</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>München</Stadt>";
            l_strContent +="		<Bundesland>Bayern</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>3</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>31.03.2009</Bis>";
            l_strContent +="		<Stadt>Neu-Ulm</Stadt>";
            l_strContent +="		<Bundesland>Bayern</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.04.2009</Von>";
            l_strContent +="		<Bis>31.12.2009</Bis>";
            l_strContent +="		<Stadt>Neu-Ulm</Stadt>";
            l_strContent +="		<Bundesland>Bayern</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2010</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Neu-Ulm</Stadt>";
            l_strContent +="		<Bundesland>Bayern</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>3</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>30.09.2008</Bis>";
            l_strContent +="		<Stadt>Oberhausen</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.10.2008</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Oberhausen</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>31.12.2009</Bis>";
            l_strContent +="		<Stadt>Pforzheim</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2010</Von>";
            l_strContent +="		<Bis>31.12.2011</Bis>";
            l_strContent +="		<Stadt>Pforzheim</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2012</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Pforzheim</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>3</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";


            l_strContent +="";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>30.06.2008</Bis>";
            // Boundaries need not fall on year ends. Here the first period ends on 30.06.2008 and
            // the next starts on 01.07.2008, and both dates are stored exactly as written.
            l_strContent +="		<Stadt>Pleidelsheim</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.07.2008</Von>";
            l_strContent +="		<Bis>31.12.2011</Bis>";
            l_strContent +="		<Stadt>Pleidelsheim</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2012</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Pleidelsheim</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>3</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>30.09.2008</Bis>";
            l_strContent +="		<Stadt>Recklinghausen</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.10.2008</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Recklinghausen</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>29.02.2008</Bis>";
            l_strContent +="		<Stadt>Reutlingen</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.03.2008</Von>";
            l_strContent +="		<Bis>31.12.2011</Bis>";
            l_strContent +="		<Stadt>Reutlingen</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2012</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Reutlingen</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>3</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>29.02.2008</Bis>";
            l_strContent +="		<Stadt>Schwäbisch Gmünd</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.03.2008</Von>";
            l_strContent +="		<Bis>31.12.2011</Bis>";
            l_strContent +="		<Stadt>Schwäbisch Gmünd</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2012</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Schwäbisch Gmünd</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>3</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>29.02.2008</Bis>";
            l_strContent +="		<Stadt>Stuttgart</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.03.2008</Von>";
            l_strContent +="		<Bis>31.12.2011</Bis>";
            l_strContent +="		<Stadt>Stuttgart</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2012</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Stuttgart</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>3</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>29.02.2008</Bis>";
            l_strContent +="		<Stadt>Tübingen</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.03.2008</Von>";
            l_strContent +="		<Bis>31.12.2011</Bis>";
            l_strContent +="		<Stadt>Tübingen</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2012</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Tübingen</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>3</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>31.12.2008</Bis>";
            l_strContent +="		<Stadt>Ulm</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2009</Von>";
            l_strContent +="		<Bis>31.12.2011</Bis>";
            l_strContent +="		<Stadt>Ulm</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2012</Von>";
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Ulm</Stadt>";
            l_strContent +="		<Bundesland>Baden-Württemberg</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>3</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            // This appends a tab rather than an empty string. It is whitespace between elements
            // and, like the indentation, never reaches the built objects.
            l_strContent +="	";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2008</Von>";
            l_strContent +="		<Bis>31.12.2008</Bis>";
            l_strContent +="		<Stadt>Wuppertal</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>1</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2009</Von>";
            l_strContent +="		<Bis>31.12.2010</Bis>";
            l_strContent +="		<Stadt>Wuppertal</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>2</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";
            l_strContent +="	<Zonen>";
            l_strContent +="		<Von>01.01.2011</Von>";
            // Every city in this text starts on 01.01.2008 and ends its last period on 31.12.2015.
            // Outside that range the data holds no period for any city, and this class adds none.
            l_strContent +="		<Bis>31.12.2015</Bis>";
            l_strContent +="		<Stadt>Wuppertal</Stadt>";
            l_strContent +="		<Bundesland>Nordrhein-Westfalen</Bundesland>";
            l_strContent +="		<Schadstoffgruppe>3</Schadstoffgruppe>";
            l_strContent +="		<Bemerkung></Bemerkung>";
            l_strContent +="	</Zonen>";

            l_strContent +="";
            // Closing the root completes the document. The string is used once, for the parse
            // below, and is not kept in any field.
            l_strContent +="</Umweltzonen>";

            // Parse builds the whole tree before any object is created, so malformed markup fails
            // here before the list is touched. With default options, whitespace-only text between
            // elements is not preserved.
            XDocument l_xdoc = XDocument.Parse(l_strContent);
            // Element returns the first child with this name, or null if there is none. A null
            // here would make the foreach below throw a NullReferenceException.
            XElement l_XmlUmweltzonen = l_xdoc.Element("Umweltzonen");
            // Elements yields only element children, in document order. The loop visits each Zonen
            // element once, from the first Augsburg entry to the last Wuppertal entry, and this
            // sequence fixes both the city order and each city's period order.
            foreach (XElement l_xelement in l_XmlUmweltzonen.Elements())
            {
                // ParseExact with the invariant culture accepts only the dd.MM.yyyy pattern,
                // regardless of the machine's regional settings; for example, 01.10.2008 becomes 1
                // October 2008 at 00:00. If Von is missing, Element returns null and reading Value
                // throws before anything is built for this element.
                DateTime l_dtVon = DateTime.ParseExact(l_xelement.Element("Von").Value, "dd.MM.yyyy", CultureInfo.InvariantCulture);
                // Follows the same rules as Von. Both dates are parsed before the city lookup, so
                // a bad date in either field throws before this element touches the list. The
                // exception then leaves the constructor.
                DateTime l_dtBis = DateTime.ParseExact(l_xelement.Element("Bis").Value, "dd.MM.yyyy", CultureInfo.InvariantCulture);
                // Used exactly as read, without trimming or case folding. A name with surrounding
                // spaces or different capitals would become a separate Stadt.
                String l_strStadt = l_xelement.Element("Stadt").Value;
                // Linear scan over the cities built so far, using ordinal string equality on
                // Stadtname; FirstOrDefault returns null when nothing matches yet. A name that is
                // found is never added again, so Init cannot produce two Stadt entries with the
                // same name.
                Stadt l_Stadt = m_Städte.Where(s => s.Stadtname == l_strStadt).FirstOrDefault();
                // Trace: the first Augsburg element finds nothing and takes the else branch. The
                // next three Augsburg elements find that object and take this branch, each adding
                // one period.
                if (l_Stadt != null)
                {
                    //nur die Zonen hinzufügen
                    Umweltzone l_Umweltzone = new Umweltzone();
                    // Only the two dates and the group number are copied into the zone. This
                    // element's Bundesland and Bemerkung are not used on this path.
                    l_Umweltzone.Bis=l_dtBis;
                    l_Umweltzone.Von=l_dtVon;
                    // Convert.ToInt32 parses the text as a decimal integer, so the text 2 becomes
                    // 2. Non-numeric or out-of-range text throws and aborts loading.
                    l_Umweltzone.Schadstoffgruppe=Convert.ToInt32(l_xelement.Element("Schadstoffgruppe").Value);
                    // Appending keeps the XML order. Where a city's elements appear in ascending
                    // date order, as they do in this text, its Zonen list is also ascending by
                    // Von.
                    l_Stadt.Zonen.Add(l_Umweltzone);
                }
                else
                {
                    // A new Stadt is created only when no entry with this exact name exists. The
                    // code relies on a freshly constructed Stadt exposing a Zonen list that
                    // accepts Add, since no list is assigned here.
                    Stadt l_NeueStadt = new Stadt();
                    l_NeueStadt.Stadtname=l_strStadt;
                    // This first element fixes the Bundesland for the whole city. For Bochum,
                    // Nordrhein-Westfalen is set here, and the second Bochum element's Bundesland
                    // is never read.
                    l_NeueStadt.Bundesland = l_xelement.Element("Bundesland").Value;
                    // The zone is filled the same way as in the other branch, with the same fields
                    // and parsing. A change to how a zone is built has to be made in both places
                    // to keep the two paths alike.
                    Umweltzone l_Umweltzone = new Umweltzone();
                    l_Umweltzone.Bis=l_dtBis;
                    l_Umweltzone.Von=l_dtVon;
                    l_Umweltzone.Schadstoffgruppe=Convert.ToInt32(l_xelement.Element("Schadstoffgruppe").Value);
                    l_NeueStadt.Zonen.Add(l_Umweltzone);
                    // A city is added only after its first zone, so every Stadt in the list holds
                    // at least one Umweltzone once Init finishes.
                    m_Städte.Add(l_NeueStadt);
                }
            }
        }
        /// <summary>
        /// Returns the list itself, not a copy. A caller that adds, removes or edits entries
        /// changes what every other holder of this instance sees.
        /// </summary>
        public List<Stadt> Städte
        {
            get { return m_Städte; }
            // Replaces the list outright and does not reload anything. Assigning null makes later
            // reads return null.
            set { m_Städte = value; }
        }
    }
}
