/*
 * Turns an HtmlAgilityPack document into a string by saving it into an in-memory stream and
 * reading that stream back; a null document yields null.
 */
using System.IO;
using HtmlAgilityPack;

namespace Boo.HtmlEditor.Shared.Web
{
    public class HtmlDocumentReader
    {
        private HtmlDocument _document;

        public HtmlDocumentReader(HtmlDocument document)
        {
            _document = document;
        }

        public string ReadToEnd()
        {
            if (_document == null)
                return null;

            var content = string.Empty;

            using (var stream = new MemoryStream())
            {
                var streamWriter = new StreamWriter(stream);
                _document.Save(streamWriter);
                // Flushing pushes the writer's buffered text into the stream, and rewinding to 0
                // lets the reader start at the first character; skipping either leaves the result
                // empty or cut short.
                streamWriter.Flush();
                stream.Position = 0;

                using (var streamReader = new StreamReader(stream))
                    content = streamReader.ReadToEnd();
            }

            return content;
        }
    }
}
