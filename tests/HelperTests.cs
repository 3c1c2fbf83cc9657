/*
 * Checks Helper's width-based truncation and its key filter for numeric text boxes.
 */
using System.Windows.Forms;
using JsLb.common;
using Xunit;

namespace JsLb.Tests
{
    public class HelperTests
    {
        [Fact]
        public void Split_strByMaxXianZhi_CutsByWidthFromFrontOrBack()
        {
            // a, b and c count 1 each and each Chinese character counts 2: 1 + 1 + 2 + 2 + 1 = 7.
            Assert.Equal(7, Helper.getStringLength("ab中文c"));
            // From the front, "ab中" is 4 wide, and adding 文 would make 6, which is over 5.
            Assert.Equal("ab中", Helper.Split_strByMaxXianZhi("ab中文c", 1, 5, 0));
            // From the back, c + 文 + 中 = 1 + 2 + 2 = 5.
            Assert.Equal("中文c", Helper.Split_strByMaxXianZhi("ab中文c", 1, 5, 1));
            Assert.Equal("abcde", Helper.Split_strByMaxXianZhi("abcdef", 1, 5, 0));
            Assert.Equal("ab中文c", Helper.Split_strByMaxXianZhi("ab中文c", 1, 7, 0));
        }

        [Theory]
        [InlineData("", '5', false)]
        [InlineData("", 'a', true)]
        [InlineData("", '.', true)]
        [InlineData("3", '.', false)]
        [InlineData("3.5", '.', true)]
        public void TxtInputNum_TakesDigitsAndOneDot(string text, char key, bool blocked)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            Helper.txtInputNum(e, new TextBox { Text = text });
            // Handled true blocks the key: letters, a leading dot and a second dot are blocked.
            Assert.Equal(blocked, e.Handled);
        }
    }
}
