/*
 * Models the training load of a plan. DBPlanLoadItem holds four float components whose Total is
 * their sum, and DBPlanLoad holds six optional load items, one per category. DBPlanLoad derives
 * per-category totals, per-component totals across all categories, a grand Total and whole-number
 * percentages of that Total. A missing category counts as 0 everywhere. DataChanged and
 * ResetDataChanged reach into every non-null item.
 */
using System;
using System.Xml.Serialization;

namespace AlbeLor.Modules
{
	public class DBPlanLoadItem : DBDataChangedFlagBase
	{
		float cp;
		[XmlAttribute]
		public float CP
		{
			get { return cp; }
			set
			{
				if (cp != value)
				{
					cp = value;
					dataChanged = true;
				}
			}
		}

		float la;
		[XmlAttribute]
		public float LA
		{
			get { return la; }
			set
			{
				if (la != value)
				{
					la = value;
					dataChanged = true;
				}
			}
		}

		float anp;
		[XmlAttribute]
		public float ANP
		{
			get { return anp; }
			set
			{
				if (anp != value)
				{
					anp = value;
					dataChanged = true;
				}
			}
		}

		float o2;
		[XmlAttribute]
		public float O2
		{
			get { return o2; }
			set
			{
				if (o2 != value)
				{
					o2 = value;
					dataChanged = true;
				}
			}
		}

		public float Total
		{
			get
			{
				// A plain float sum: for 10, 5, 2.5 and 0 the total is 17.5.
				return CP + LA + ANP + O2;
			}
		}

		public override bool DataChanged
		{
			get
			{
				// Returns only this object's flag, as it has no nested parts.
				return dataChanged;
			}
		}

		public DBPlanLoadItem()
		{ }
		/// <summary>
		/// Values go into the fields directly, so the change flag is not set.
		/// </summary>
		public DBPlanLoadItem(float cp, float la, float anp, float o2)
		{
			this.cp = cp;
			this.la = la;
			this.anp = anp;
			this.o2 = o2;
		}
	}

	public class DBPlanLoad : DBDataChangedFlagBase
	{
		DBPlanLoadItem game;
		public DBPlanLoadItem Game
		{
			get { return game; }
			set
			{
				if (game != value)
				{
					game = value;
					dataChanged = true;
				}
			}
		}
		public float TotalGame
		{
			get
			{
				// A missing category contributes 0; the other category totals below follow the
				// same rule.
				if (game != null)
					return game.Total;
				else
					return 0;
			}
		}

		DBPlanLoadItem mainPractise;
		public DBPlanLoadItem MainPractise
		{
			get { return mainPractise; }
			set
			{
				if (mainPractise != value)
				{
					mainPractise = value;
					dataChanged = true;
				}
			}
		}
		public float TotalMainPractise
		{
			get
			{
				if (mainPractise != null)
					return mainPractise.Total;
				else
					return 0;
			}
		}

		DBPlanLoadItem drill;
		public DBPlanLoadItem Drill
		{
			get { return drill; }
			set
			{
				if (drill != value)
				{
					drill = value;
					dataChanged = true;
				}
			}
		}
		public float TotalDrill
		{
			get
			{
				if (drill != null)
					return drill.Total;
				else
					return 0;
			}
		}

		DBPlanLoadItem kl;
		public DBPlanLoadItem KL
		{
			get { return kl; }
			set
			{
				if (kl != value)
				{
					kl = value;
					dataChanged = true;
				}
			}
		}
		public float TotalKL
		{
			get
			{
				if (kl != null)
					return kl.Total;
				else
					return 0;
			}
		}

		DBPlanLoadItem power;
		public DBPlanLoadItem Power
		{
			get { return power; }
			set
			{
				if (power != value)
				{
					power = value;
					dataChanged = true;
				}
			}
		}
		public float TotalPower
		{
			get
			{
				if (power != null)
					return power.Total;
				else
					return 0;
			}
		}

		DBPlanLoadItem kml;
		public DBPlanLoadItem KML
		{
			get { return kml; }
			set
			{
				if (kml != value)
				{
					kml = value;
					dataChanged = true;
				}
			}
		}
		public float TotalKML
		{
			get
			{
				if (kml != null)
					return kml.Total;
				else
					return 0;
			}
		}

		public float TotalCP
		{
			get
			{
				// Sums one component over all six categories, treating each missing category as 0.
				// With only Game (CP 10) and Drill (CP 4) set, the result is 14.
				return (game == null ? 0 : game.CP) + (mainPractise == null ? 0 : mainPractise.CP) +
					(drill == null ? 0 : drill.CP) + (kl == null ? 0 : kl.CP) +
					(power == null ? 0 : power.CP) + (kml == null ? 0 : kml.CP);
			}
		}

		public float TotalLA
		{
			get
			{
				return (game == null ? 0 : game.LA) + (mainPractise == null ? 0 : mainPractise.LA) +
					(drill == null ? 0 : drill.LA) + (kl == null ? 0 : kl.LA) +
					(power == null ? 0 : power.LA) + (kml == null ? 0 : kml.LA);
			}
		}

		public float TotalANP
		{
			get
			{
				return (game == null ? 0 : game.ANP) + (mainPractise == null ? 0 : mainPractise.ANP) +
					(drill == null ? 0 : drill.ANP) + (kl == null ? 0 : kl.ANP) +
					(power == null ? 0 : power.ANP) + (kml == null ? 0 : kml.ANP);
			}
		}

		public float TotalO2
		{
			get
			{
				return (game == null ? 0 : game.O2) + (mainPractise == null ? 0 : mainPractise.O2) +
					(drill == null ? 0 : drill.O2) + (kl == null ? 0 : kl.O2) +
					(power == null ? 0 : power.O2) + (kml == null ? 0 : kml.O2);
			}
		}

		public float Total
		{
			get
			{
				// The sum of the six category totals, which equals the sum of the four component
				// totals.
				return TotalGame + TotalMainPractise + TotalDrill + TotalKL + TotalPower + TotalKML;
			}
		}

		public float PercentageGame
		{
			get
			{
				// Guards the division: with no categories, or with every value 0, the percentage
				// is 0.
				if (Total == 0)
					return 0;
				// The ratio is rounded to two decimals before scaling, so results are whole
				// percents: 30 of 90 gives 0.333, rounded to 0.33, then 33. Math.Round rounds
				// midpoints to the even digit by default. Rounded shares need not add up to 100;
				// three equal parts give 33 each.
				return (float)Math.Round(TotalGame / Total, 2) * 100;
			}
		}

		public float PercentageMainPractise
		{
			get
			{
				if (Total == 0)
					return 0;
				return (float)Math.Round(TotalMainPractise / Total, 2) * 100;
			}
		}

		public float PercentageDrill
		{
			get
			{
				if (Total == 0)
					return 0;
				return (float)Math.Round(TotalDrill / Total, 2) * 100;
			}
		}

		public float PercentageKL
		{
			get
			{
				if (Total == 0)
					return 0;
				return (float)Math.Round(TotalKL / Total, 2) * 100;
			}
		}

		public float PercentagePower
		{
			get
			{
				if (Total == 0)
					return 0;
				return (float)Math.Round(TotalPower / Total, 2) * 100;
			}
		}

		public float PercentageKML
		{
			get
			{
				if (Total == 0)
					return 0;
				return (float)Math.Round(TotalKML / Total, 2) * 100;
			}
		}

		public float PercentageCP
		{
			get
			{
				if (Total == 0)
					return 0;
				// Component shares use the same Total as the category shares, so the four
				// component percentages and the six category percentages each split the same
				// whole.
				return (float)Math.Round(TotalCP / Total, 2) * 100;
			}
		}

		public float PercentageLA
		{
			get
			{
				if (Total == 0)
					return 0;
				return (float)Math.Round(TotalLA / Total, 2) * 100;
			}
		}

		public float PercentageANP
		{
			get
			{
				if (Total == 0)
					return 0;
				return (float)Math.Round(TotalANP / Total, 2) * 100;
			}
		}

		public float PercentageO2
		{
			get
			{
				if (Total == 0)
					return 0;
				return (float)Math.Round(TotalO2 / Total, 2) * 100;
			}
		}

		public override bool DataChanged
		{
			get
			{
				// Reads the fields rather than the properties; any changed category item makes the
				// whole load count as changed.
				return dataChanged || (game != null && game.DataChanged) ||
					(mainPractise != null && mainPractise.DataChanged) || (drill != null && drill.DataChanged) ||
					(kl != null && kl.DataChanged) || (power != null && power.DataChanged) ||
					(kml != null && kml.DataChanged);
			}
		}

		public override void ResetDataChanged()
		{
			// Clears this object's flag first, then the flag of each item that is present.
			base.ResetDataChanged();
			if (game != null)
				game.ResetDataChanged();
			if (mainPractise != null)
				mainPractise.ResetDataChanged();
			if (drill != null)
				drill.ResetDataChanged();
			if (kl != null)
				kl.ResetDataChanged();
			if (power != null)
				power.ResetDataChanged();
			if (kml != null)
				kml.ResetDataChanged();
		}

		public DBPlanLoad()
		{ }
	}
}
