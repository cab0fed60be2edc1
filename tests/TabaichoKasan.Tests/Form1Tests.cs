using Xunit;

namespace TabaichoKasan.Tests
{
	// The form tests and the FPL cases share one class so that they never run in parallel:
	// FPL keeps K in a static field.
	public class Form1Tests
	{
		static string Click(string str1, string str2, string k)
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				form.TextBox1.Text = str1;
				form.TextBox2.Text = str2;
				form.TextBox4.Text = k;
				form.Button1.PerformClick();
				return form.TextBox3.Text;
			}
		}

		[Fact]
		public void AddShowsTheSumInStr3()
		{
			Assert.Equal("1111111110111111111011111111100",
				Click("123456789012345678901234567890", "987654321098765432109876543210", "4"));
			// 200 groups and a carry: the group arrays grow with the input.
			Assert.Equal("1" + new string('0', 200), Click(new string('9', 200), "1", "1"));
		}

		[Theory]
		[InlineData("7", "k が大きすぎます")]
		[InlineData("", "k が小さすぎます")] // FPL would divide by zero
		public void KOutsideOneToSixShowsTheMessage(string k, string message)
		{
			Assert.Equal(message, Click("1", "2", k));
		}

		[Fact]
		public void CloseButtonClosesTheForm()
		{
			Form1 form = new Form1();
			form.Show();
			form.Button2.PerformClick();
			Assert.True(form.IsDisposed);
		}

		// The rules that FPL's addition rests on, each case on its own path.
		[Theory]
		[InlineData("99999999", "1", "100000000")]          // a carry runs through every group into a new one
		[InlineData("100000001", "0", "100000001")]         // an inner zero group keeps its K digits
		[InlineData("1234567", "98765432109", "98766666676")] // lengths differ, neither a multiple of K
		[InlineData("", "5", "5")]                          // an empty field counts as 0
		[InlineData("0", "0", "0")]                         // all groups zero give "0"
		public void FplAddsGroupsOfK(string str1, string str2, string sum)
		{
			short k = 4;
			Assert.Equal(sum, Module1.FPL(ref str1, ref str2, ref k));
		}
	}
}
