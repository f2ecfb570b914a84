/*
 * Holds one zone period for a city: the Von–Bis dates during which a Schadstoffgruppe applies,
 * plus city, state and a remark. Stadt picks entries from its Zonen list by Schadstoffgruppe and
 * turns Von and Bis into date text and bar width.
 */
using System;

namespace Umweltzonen
{
	/// <summary>
	/// Hilfsklasse zum Speichern der Umweltzonen jeder Stadt für die Umweltzone
	/// </summary>
	public class Umweltzone
	{
		/// <summary>
		/// Unset dates stay DateTime.MinValue.
		/// </summary>
		private DateTime _von;
		private DateTime _bis;
		private string _name;
		private string _bundesland;
		private int _schadstoffgruppe;
		private string _bemerkung;

		public Umweltzone()
		{ }

		public DateTime Von
		{
			get { return _von; }
			set { _von = value; }
		}

		public DateTime Bis
		{
			get { return _bis; }
			set { _bis = value; }
		}

		public string Stadt
		{
			get { return _name; }
			set { _name = value; }
		}

		public string Bundesland
		{
			get { return _bundesland; }
			set { _bundesland = value; }
		}

		public int Schadstoffgruppe
		{
			get { return _schadstoffgruppe; }
			set { _schadstoffgruppe = value; }
		}

		public string Bemerkung
		{
			get { return _bemerkung; }
			set { _bemerkung = value; }
		}
	}
}
