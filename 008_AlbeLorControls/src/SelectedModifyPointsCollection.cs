/*
 * A list of ISelectable items that adds nothing beyond List itself.
 */
namespace AlbeLor.Controls {

	using AlbeLor.GraphicsVectorLogic;
	using System.Collections.Generic;

	public class SelectedModifyPointsCollection : List<ISelectable> {
		#region Constructors

		public SelectedModifyPointsCollection() {
		}
	}

	#endregion Constructors
}
