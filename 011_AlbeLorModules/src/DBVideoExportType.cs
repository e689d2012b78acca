/*
 * Video export formats to choose from: wmv, gif and Mp4.
 */
namespace AlbeLor.Modules
{
	public enum DBVideoExportType{wmv, gif, Mp4}
}
