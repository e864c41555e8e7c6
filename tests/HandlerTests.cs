/*
 * Checks the control's handler delegates: a multicast BeforeSearch returns only its last
 * subscriber's result, and the result and change handlers pass their arguments through unchanged.
 */
namespace PGRptControl.Tests {
using System;
using System.Data;
using Xunit;

	public class HandlerTests {
		[Fact]
		public void BeforeSearch_NullThenLastVoteThenEveryVote() {
			BeforeSearch_ClickedHandler check = null;
			Assert.Null(check);
			check += () => false;
			check += () => true;
			// Calling the chain runs both handlers but yields only the last result, true, while
			// calling each entry of GetInvocationList collects every vote in subscription order.
			Assert.True(check());
			var votes = Array.ConvertAll(check.GetInvocationList(), d => ((BeforeSearch_ClickedHandler)d)());
			Assert.Equal(new[] { false, true }, votes);
		}

		[Fact]
		public void QueryParsed_ReturnsVerdict() {
			QueryParsed_Handler parsed = q => q.Contains(";");
			Assert.True(parsed("x;drop"));
			Assert.False(parsed("select x"));
		}

		[Fact]
		public void SearchResults_ArriveUnchanged() {
			var got = new object[6];
			Search_ClickedHandler search = (rows, query) => { got[0] = rows; got[1] = query; };
			DataSetFormed_Handler formed = (ds, bound) => { got[2] = ds; got[3] = bound; };
			Total_ClickedHandler total = (col, sum) => { got[4] = col; got[5] = sum; };
			var set = new DataSet();
			search(3L, "q");
			formed(set, "node");
			total(2, 1.5);
			// Boxed values compare with Equals, so 3L must stay a long to match; Assert.Same then
			// confirms that got[2] holds the DataSet instance that was passed in.
			Assert.Equal(new object[] { 3L, "q", set, "node", 2, 1.5 }, got);
			Assert.Same(set, got[2]);
		}

		[Fact]
		public void Changes_ArriveUnchanged() {
			var got = new object[4];
			var sender = new object();
			ParameterChanged_Handler param = s => got[0] = s;
			SelectedIndexChanged_Handler index = (s, e) => { got[1] = s; got[2] = e; };
			StackControl_ItemSelectedHandler item = i => got[3] = i;
			param(sender);
			index(sender, EventArgs.Empty);
			item("Orders");
			Assert.Same(sender, got[0]);
			Assert.Same(sender, got[1]);
			Assert.Same(EventArgs.Empty, got[2]);
			Assert.Equal("Orders", got[3]);
		}
	}
}
