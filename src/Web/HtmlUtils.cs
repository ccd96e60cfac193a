/*
 * Builds opening and closing HTML tag text from a tag name, with enum overloads that lower-case
 * the member name first and string overloads that use the name as given; the break tag is also
 * kept in closed and unclosed form.
 */
using System;

namespace Boo.HtmlEditor.Shared.Web
{
    public static class HtmlUtils
    {
        public enum ListTagName
        {
            Ul, // unordered listing
            Ol, // ordered listing
            Li // listing item
        }

        public enum TextFlowTagName
        {
            P, // paragraph
            Br // break
        }

        public enum TagPosition
        {
            Opening,
            Closing
        }

        public const string HTML_BREAK_TAG = "<br />";
        public const string HTML_BREAK_TAG_UNCLOSED = "<br>";

        private const string TAG_OPENING_FORMAT = "<{0}>";
        private const string TAG_CLOSING_FORMAT = "</{0}>";

        #region retrieving tag text

        /// <summary>
        /// Lower-casing the member name means ListTagName.Ul with Closing yields "&lt;/ul&gt;".
        /// </summary>
        public static string GetTagText(ListTagName tagName, TagPosition position)
        {
            return GetTagText(tagName.ToString().ToLower(), position);
        }

        /// <summary>
        /// Only TagPosition.Closing picks the closing format; any other value, even one outside the
        /// enum, gives an opening tag. The name goes in unchanged, so "P" gives "&lt;P&gt;".
        /// </summary>
        public static string GetTagText(string tagName, TagPosition position)
        {
            var format = (position == TagPosition.Closing)
                             ? TAG_CLOSING_FORMAT
                             : TAG_OPENING_FORMAT;
            return string.Format(format, tagName);
        }

        public static string GetOpeningTagText(string tagName)
        {
            return GetTagText(tagName, TagPosition.Opening);
        }

        public static string GetOpeningTagText(ListTagName tagName)
        {
            return GetTagText(tagName.ToString().ToLower(), TagPosition.Opening);
        }

        public static string GetClosingTagText(string tagName)
        {
            return GetTagText(tagName, TagPosition.Closing);
        }

        public static string GetClosingTagText(ListTagName tagName)
        {
            return GetTagText(tagName.ToString().ToLower(), TagPosition.Closing);
        }

        #endregion
    }
}
