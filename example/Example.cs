/*
 * Runs the Host from the command line with the joined arguments as the query: the search is
 * cancelled when no arguments are given, rejected when the query contains a semicolon, and
 * otherwise prints the word count and the query.
 */
#:project ../src/PGRptControl.csproj
#:property Nullable=disable
using System;
using PGRptControl;

var host = new Host();
host.BeforeSearch += () => args.Length > 0;
host.QueryParsed += q => q.Contains(';');
host.SearchClicked += (rows, q) => Console.WriteLine($"{rows} rows: {q}");
host.Search(args);

/// <summary>
///   A report control's host: it declares the events and raises them on a query.
/// </summary>
class Host {
	public event BeforeSearch_ClickedHandler BeforeSearch;
	public event QueryParsed_Handler QueryParsed;
	public event Search_ClickedHandler SearchClicked;

	public void Search(string[] words) {
		var query = string.Join(" ", words);
		// Without a BeforeSearch subscriber the search goes on, while a false result cancels it; a
		// true QueryParsed result rejects the query.
		if (BeforeSearch != null && !BeforeSearch())
			Console.WriteLine("Search cancelled: empty query");
		else if (QueryParsed != null && QueryParsed(query))
			Console.WriteLine($"Invalid symbol in: {query}");
		else
			SearchClicked?.Invoke(words.Length, query);
	}
}
