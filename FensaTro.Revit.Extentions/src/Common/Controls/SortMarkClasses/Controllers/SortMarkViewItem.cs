/*
 * Holds six string properties for one mark row, namely its current and new mark text and sort ids,
 * and ToString joins them into one labelled line.
 */
namespace FensaTro.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{

	public class SortMarkViewItem
	{
		public string CurrentMark { get; set; }
		public string NewMark { get; set; }
		public string SortMarkId { get; set; }
		public string LastSortMarkId { get; set; }
		public string CalculatedSortMarkId { get; set; }
		public string LastCalculatedSortMarkId { get; set; }

		public override string ToString()
		{
			// Interpolation writes a null property as empty text, so unset values leave the label
			// followed by nothing.
			return $"CurrentMark : {CurrentMark}, New Mark : {NewMark}, Sort Mark Id : {SortMarkId}, Last Sort Mark Id : {LastSortMarkId}, Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : {LastCalculatedSortMarkId}";
		}
	}

}
