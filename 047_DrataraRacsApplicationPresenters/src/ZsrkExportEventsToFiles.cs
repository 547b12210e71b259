/*
 * Writes exported event records to XML files in a given folder, each wrapped in a SOAP envelope
 * with an EventRegisterRequest body. SaveToXmlFiles first builds the text of every file and then
 * writes them. Events are split into groups by Split(4000), and each group becomes one file. Each
 * file's text is parsed into an XDocument and written back out indented, without an XML
 * declaration, before it is saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.IO;
using System.Xml;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class ZsrkExportEventsToFiles
    {
        private readonly IList<ZsrkEventElement> _events;
        private readonly string _folderPath;
        public ZsrkExportEventsToFiles(IList<ZsrkEventElement> events, string folderPath)
        {
            _events = events;
            _folderPath = folderPath;
        }


        public void SaveToXmlFiles()
        {
            IList<string> contentXmlFiles = GenerateContentXmlFiles();
            if (!contentXmlFiles.Empty()) SaveToXmlFiles(contentXmlFiles);
        }

        private IList<string> GenerateContentXmlFiles()
        {
            var xmlFileNames = new List<string>();

            if (_events.Empty()) return null;

            // The number of groups, and hence of files, follows from what Split returns for 4000.
            var groupedEvents = _events.ToList().Split(4000).ToList();
            foreach (var group in groupedEvents)
            {
                string contentXmlFile = CreateContentXmlFile(group);
                xmlFileNames.Add(contentXmlFile);
            }

            return xmlFileNames;
        }

        private string CreateContentXmlFile(IList<ZsrkEventElement> events)
        {
            // The markup is assembled as plain text, so the header, the body element and the
            // footer must open and close in matching order, or the Parse below throws an
            // XmlException.
            string xmlFile = GetZsrkHeaderSoap();
            xmlFile += "<urn:EventRegisterRequest>";
            foreach (var element in events)
            {
                XElement xmlElement = CreateXmlElement(element);
                // XElement.ToString escapes the element values, so text such as "<" or "&" inside
                // a field does not break the Parse.
                if (xmlElement != null) xmlFile += xmlElement.ToString();
            }
            xmlFile += "</urn:EventRegisterRequest>";
            xmlFile += GetZsrkFooterSoap();

            // The urn prefix used on EventRegisterRequest resolves through its declaration on the
            // Envelope; the Event elements carry no namespace.
            XDocument doc = XDocument.Parse(xmlFile);

            return XDocToString(doc);
        }

        private string GetZsrkHeaderSoap()
        {
            string header = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:urn=\"urn:ms.gov.pl:SKD\">";
            header += "<soapenv:Header/>";
            header += "<soapenv:Body>";
            header += "<soapenv:Header/>";

            return header;
        }

        private string GetZsrkFooterSoap()
        {
            string footer = "</soapenv:Body>";
            footer += "</soapenv:Envelope>";

            return footer;
        }

        private XElement CreateXmlElement(ZsrkEventElement zsrkEventElement)
        {
            // Child order here fixes the element order in the output: EventID, CourtCode,
            // EventCode, PersonID, Date, Time.
            var xmlElement =
                new XElement("Event",
                        new XElement("EventID", zsrkEventElement.EventID),
                        new XElement("CourtCode", zsrkEventElement.CourtCode),
                        new XElement("EventCode", zsrkEventElement.EventCode),
                        new XElement("PersonID", zsrkEventElement.PersonID),
                        new XElement("Date", zsrkEventElement.Date),
                        new XElement("Time", zsrkEventElement.Time)
                    );

            return xmlElement;
        }


        private string XDocToString(XDocument doc)
        {
            StringWriter stringWriter = new Utf8StringWriter();
            XmlWriterSettings settings = new XmlWriterSettings
            {
                OmitXmlDeclaration = true,
                Indent = true
            };
            using (XmlWriter xmlWriter = XmlWriter.Create(stringWriter, settings))
            {
                doc.Save(xmlWriter);
            }
            return stringWriter.ToString();
        }

        private void SaveToXmlFiles(IList<string> contentXmlFiles)
        {
            int addNumberToFileName = 1;
            foreach (string contentXmlFile in contentXmlFiles)
            {
                // DateTime.Now is read for each file, so files from one export can carry different
                // timestamps if a second passes. The trailing counter runs 1, 2, 3 and keeps names
                // apart within the same second.
                string fileName = string.Format("ZsrkRegisteredEvents_{0:yyyyMMddHHmmss}_{1}.xml", DateTime.Now, addNumberToFileName);
                SaveOneXmlFile(contentXmlFile, fileName);

                addNumberToFileName++;
            }
        }

        private void SaveOneXmlFile(string fileContent, string fileName)
        {
            string pathFile = Path.Combine(_folderPath, fileName);

            // Opened in append mode: if a file with that name already exists, the new content is
            // added to its end rather than replacing it.
            using (StreamWriter sw = new StreamWriter(pathFile, true))
            {
                sw.Write(fileContent);
            }
        }
    }
}
