namespace PGRptControl {
using System;
using System.Data;

	/// <summary>
	/// Delegate for a check raised before a search runs, taking no arguments and returning a bool
	/// to the raiser. If several handlers are attached to one event of this type, a direct invoke
	/// returns only the last handler's result and discards the others. A raiser that needs every
	/// vote must walk GetInvocationList itself. An event with no handlers is null, so the raiser
	/// must test it before invoking.
	/// </summary>
	public delegate bool BeforeSearch_ClickedHandler();

	/// <summary>
	///     
	///		Handles GridDataSetFormed event fired by DataViewControl object.
	///	</summary>
	/// <param name="GridDataSource">Represents LookIn DataSet</param>
	/// <param name="BoundObject">Represents TreeView node name</param>
	public delegate void DataSetFormed_Handler(DataSet GridDataSource, string BoundObject);

	/// <summary>
	///  	Handler for ParameterAdded event fired by MasterForm.Search
	/// </summary>
	public delegate void ParameterChanged_Handler(object sender);

	/// <summary>
	///	   Handles Query parsed event fired by DataViewControl
	/// </summary>
	/// <param name="parsedQuery">parsed query</param>
	/// <returns>
	///  	true = invalid symbol found within query,
	///		false = no symbols found in query
	///   </returns>
	public delegate bool QueryParsed_Handler(string parsedQuery);

	/// <summary>
	///     Handler of Search_Clicked event in Master control
	/// </summary>
	/// <param name="RowsReturned">
	///    records returned from the query
	///	</param>
	public delegate void Search_ClickedHandler(long RowsReturned, string MasterQuery);

	/// <summary>
	///   Event handler for SelectedIndexChanged
	/// </summary>
	/// <param name="sender">object raising the Event</param>
	/// <param name="e">arguments</param>
	public delegate void SelectedIndexChanged_Handler(object sender, EventArgs e);

	/// <summary>
	///     Handles ItemSelected event in parent control
	/// </summary>
	/// <param name="itemClicked">clicked Item</param>
	public delegate void StackControl_ItemSelectedHandler(String itemClicked);

	/// <summary>
	///   Handles Total_Clicked event in DataViewControl
	/// </summary>
	/// <param name="ColumnIndex">index of column totalled</param>
	/// <param name="Total">New total</param>
	public delegate void Total_ClickedHandler(int ColumnIndex, double Total);
}
