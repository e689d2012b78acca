/*
 * Plan view types whose Description attributes supply display text ("Default", "Type 2").
 */
using System.ComponentModel;

namespace AlbeLor.Modules
{
	public enum DBPlanViewType{[Description("Default")]Default, [Description("Type 2")]Type2}
}
