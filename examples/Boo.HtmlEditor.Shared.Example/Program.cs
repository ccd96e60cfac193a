/*
 * Reads an HTML document from standard input, appends an unordered list with one item per
 * command-line argument, and prints the resulting markup.
 */
using System;
using Boo.HtmlEditor.Shared.Web;
using HtmlAgilityPack;

var document = new HtmlDocument();
document.LoadHtml(Console.In.ReadToEnd());

var list = HtmlUtils.GetOpeningTagText(HtmlUtils.ListTagName.Ul);
foreach (var item in args)
    list += HtmlUtils.GetOpeningTagText(HtmlUtils.ListTagName.Li)
            + item + HtmlUtils.GetClosingTagText(HtmlUtils.ListTagName.Li);
list += HtmlUtils.GetClosingTagText(HtmlUtils.ListTagName.Ul);
// With no arguments the list is just an empty ul element, which is still appended.
document.DocumentNode.AppendChild(HtmlNode.CreateNode(list));

Console.WriteLine(new HtmlDocumentReader(document).ReadToEnd());
