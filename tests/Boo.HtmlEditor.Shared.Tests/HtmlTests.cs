/*
 * Tests for the HtmlUtils tag-text helpers and HtmlDocumentReader: enum list tags come out
 * lower-case, string names pass through unchanged, and the reader returns the whole markup.
 */
using Boo.HtmlEditor.Shared.Web;
using HtmlAgilityPack;
using Xunit;
using static Boo.HtmlEditor.Shared.Web.HtmlUtils;

namespace Boo.HtmlEditor.Shared.Tests
{
    public class HtmlTests
    {
        [Fact]
        public void ListTagsAreLowerCase()
        {
            // Covers both the TagPosition overload and the Opening and Closing shortcuts.
            Assert.Equal("<ul>", GetTagText(ListTagName.Ul, TagPosition.Opening));
            Assert.Equal("</ol>", GetTagText(ListTagName.Ol, TagPosition.Closing));
            Assert.Equal("<li>", GetOpeningTagText(ListTagName.Li));
            Assert.Equal("</li>", GetClosingTagText(ListTagName.Li));
        }

        [Fact]
        public void NamedTagsKeepTheName()
        {
            Assert.Equal("<p>", GetTagText("p", TagPosition.Opening));
            Assert.Equal("</p>", GetTagText("p", TagPosition.Closing));
            Assert.Equal("<p>", GetOpeningTagText("p"));
            Assert.Equal("</p>", GetClosingTagText("p"));
        }

        [Fact]
        public void ReaderGivesBackTheWholeMarkup()
        {
            // Five thousand non-ASCII characters check that long markup comes back unchanged.
            var html = "<p>" + new string('é', 5000) + "</p>";
            var document = new HtmlDocument();
            document.LoadHtml(html);

            Assert.Equal(html, new HtmlDocumentReader(document).ReadToEnd());
            // A reader built over a null document yields null rather than throwing.
            Assert.Null(new HtmlDocumentReader(null).ReadToEnd());
        }
    }
}
