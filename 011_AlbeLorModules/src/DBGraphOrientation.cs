/*
 * Two graph orientation choices: Direct and Indirect.
 */
namespace AlbeLor.Modules
{
	public enum DBGraphOrientation { Direct, Indirect }
}
