using System;
using System.Collections.Generic;
using System.Linq;

namespace Umweltzonen
{
	/// <summary>
	/// Hilfsklasse, um die Stadt-Daten für die Umweltzone bereitzustellen
	/// </summary>
	public class Stadt
	{
		private string _name;
		private string _bundesland;
		private string _textGrun;
		private string _textGelb;
		private string _textRot;
		private string _textGrau;

		/// <summary>
		/// Texts start empty, so a Tool property read before its Breite property shows only the
		/// heading line.
		/// </summary>
		public Stadt()
		{
			_textGrun = "";
			_textGelb = "";
			_textRot = "";
			_textGrau = "";

			this.Zonen = new List<Umweltzone>();
		}

        public string Stadtname
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Bundesland
        {
            get { return _bundesland; }
            set { _bundesland = value; }
        }

		/// <summary>
		/// Gibt die Breite für die Klasse 4 (Grün) zurück
		/// In welchem Zeitraum befindet sich die Stadt in der Klasse 4?
		/// </summary>
		public double BreiteGrun
		{
			get
			{
				//Start- und Enddatum der Zone mit der Klasse 4
                Umweltzone zone = Zonen.Where(z => z.Schadstoffgruppe == 4).FirstOrDefault();

				if (zone != null)
				{
					// TextGrun and ToolGrun return the text stored here, so BreiteGrun must be
					// read before them.
					_textGrun = zone.Von.ToShortDateString() + "-" + zone.Bis.ToShortDateString();

					double breite = 0;
					// Each calendar month counts as 10 units, both ends inclusive, and days are
					// ignored. From March 2008 to February 2009 this gives 12 + (2 - 3 + 1) = 12
					// months, so 120.
					double jahre = zone.Bis.Year - zone.Von.Year;

					breite = jahre * 12;
					breite += zone.Bis.Month - zone.Von.Month + 1;

					return breite * 10;
				}
				else
				{
					// With no matching zone the width is 0 and the stored text keeps its previous
					// value.
					return 0;
				}
			}
		}

		public string TextGrun
		{
			get
			{
				return _textGrun;
			}
		}

		public string ToolGrun
		{
			get
			{
                return "Schadstoffklasse 4 (Grüne Plakette)" + Environment.NewLine + _textGrun;
			}
		}

		/// <summary>
		/// Gibt die Breite für die Klasse 3 (Gelb) zurück
		/// In welchem Zeitraum befindet sich die Stadt in der Klasse 3?
		/// </summary>
		public double BreiteGelb
		{
			get
			{
				//Start- und Enddatum der Zone mit der Klasse 3
				Umweltzone zone = Zonen.Where(z => z.Schadstoffgruppe == 3).FirstOrDefault();

				if (zone != null)
				{
					_textGelb = zone.Von.ToShortDateString() + "-" + zone.Bis.ToShortDateString();

					double breite = 0;
					double jahre = zone.Bis.Year - zone.Von.Year;

					breite = jahre * 12;
					breite += zone.Bis.Month - zone.Von.Month + 1;

					return breite * 10;
				}
				else
				{
					return 0;
				}
			}
		}

		public string TextGelb
		{
			get
			{
				return _textGelb;
			}
		}

		public string ToolGelb
		{
			get
			{
                return "Schadstoffklasse 3 (Gelbe Plakette)" + Environment.NewLine + _textGelb;
			}
		}

		/// <summary>
		/// Gibt die Breite für die Klasse 2 (Rot) zurück
		/// In welchem Zeitraum befindet sich die Stadt in der Klasse 2?
		/// </summary>
		public double BreiteRot
		{
			get
			{
				//Start- und Enddatum der Zone mit der Klasse 2
				Umweltzone zone = Zonen.Where(z => z.Schadstoffgruppe == 2).FirstOrDefault();

				if (zone != null)
				{
					_textRot = zone.Von.ToShortDateString() + "-" + zone.Bis.ToShortDateString();

					double breite = 0;
					double jahre = zone.Bis.Year - zone.Von.Year;

					breite = jahre * 12;
					breite += zone.Bis.Month - zone.Von.Month + 1;

					return breite * 10;
				}
				else
				{
					return 0;
				}
			}
		}

		public string TextRot
		{
			get
			{
				return _textRot;
			}
		}

		public string ToolRot
		{
			get
			{
				return "Schadstoffklasse 2 (Rote Plakette)" + Environment.NewLine + _textRot;
			}
		}

		/// <summary>
		/// Gibt die Breite für die Klasse 1 (Grau) zurück
		/// In welchem Zeitraum befindet sich die Stadt in der Klasse 1?
		/// </summary>
		public double BreiteGrau
		{
			get
			{
				//Start- und Enddatum der Zone mit der Klasse 1
				Umweltzone zone = Zonen.Where(z => z.Schadstoffgruppe == 1).FirstOrDefault();

				if (zone != null)
				{
					_textGrau = zone.Von.ToShortDateString() + "-" + zone.Bis.ToShortDateString();

					double breite = 0;
					double jahre = zone.Bis.Year - zone.Von.Year;

					breite = jahre * 12;
					breite += zone.Bis.Month - zone.Von.Month + 1;

					return breite * 10;
				}
				else
				{
					return 0;
				}
			}
		}

		public string TextGrau
		{
			get
			{
				return _textGrau;
			}
		}

		public string ToolGrau
		{
			get
			{
				return "Schadstoffklasse 1 (Keine Plakette)" + Environment.NewLine + _textGrau;
			}
		}

		public string Heute
		{
			get
			{
				double heute = 0;
				// Offset from January 2008 on the same scale of 10 per month. March 2010 gives 24
				// + 2 = 26 months, so "260,0,0,0".
				double jahre = DateTime.Now.Year - 2008;
				heute = jahre * 12;
				heute += DateTime.Now.Month - 1;
				heute *= 10;

				// Left, top, right and bottom values, with only the left one set.
				return heute.ToString() + ",0,0,0";
			}
		}

		/// <summary>
		/// Set in the constructor. If it is set to null, the Breite getters throw in Where.
		/// </summary>
		public List<Umweltzone> Zonen
		{
			get;
			set;
		}
	}
}
