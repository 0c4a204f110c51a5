/*
 * Reads response code descriptions from a ResponseCode.xml file in the same folder as the given
 * file and returns them as localized text. The constructor loads the document, and LoadXML builds
 * a table that maps each command attribute to a table of response values and description resource
 * names. GetDescription looks up both numbers as culture-formatted strings and passes the name it
 * finds to LoadResString.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Xml;
using DRAVEVIO.DTM500.Library;

namespace LORRINIA.Src
{
    public class ResponseCodesReader
    {
        readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        readonly Hashtable _htResponseCodes;
        readonly IAlwaysView _objAlwaysView;
        readonly XmlDocument _objXmlDocument;
        Hashtable _htResCodValDesc;
		

        public ResponseCodesReader(string fileName, IAlwaysView objectAlwaysView)
        {
            // Returning early leaves the tables null; GetDescription then answers no text.
            if (string.IsNullOrEmpty(fileName))
                return;

            // Keeps the text up to and including the last backslash, so a\b\dev.xml gives
            // a\b\ResponseCode.xml. With no backslash the index becomes 0, and the bare file name
            // is used.
            string filePath = fileName.Substring(0, fileName.LastIndexOf('\\') + 1)
                              + "ResponseCode.xml";

            if (!File.Exists(filePath))
                return;

            // A null resolver stops the loader from fetching external resources that the document
            // references.
            _objXmlDocument = new XmlDocument { XmlResolver = null };
            _objXmlDocument.Load(filePath);

            _htResponseCodes = new Hashtable();
            _objAlwaysView = objectAlwaysView;
            LoadXML();
        }

        private void LoadXML()
        {
            try
            {
                XmlNodeList xml1 = _objXmlDocument.SelectNodes("//ResponseCode");
                if (xml1 != null)
                    foreach (XmlNode xmlnode in xml1)
                    {
                        if (xmlnode == null)
                            continue;

                        if (xmlnode.Attributes == null) continue;
                        // A missing command or value attribute throws NullReferenceException,
                        // which ends the load and keeps the entries read so far. A repeated
                        // command or value makes Hashtable.Add throw ArgumentException, which
                        // neither catch handles.
                        string commandNB = xmlnode.Attributes["command"].Value;

                        if (xmlnode.ChildNodes.Count > 0)
                        {
                            _htResCodValDesc = new Hashtable();
                            foreach (XmlNode childnode in xmlnode.ChildNodes)
                            {
                                // Non-element children such as XML comments have null Attributes
                                // and are skipped.
                                if (childnode.Attributes != null)
                                    _htResCodValDesc.Add(childnode.Attributes["value"].Value,
                                    childnode.Attributes["Description"].Value);
                            }
                        }

                        _htResponseCodes.Add(commandNB, _htResCodValDesc);
                    }
            }
            catch (XmlException ex)
            {

                _objDebugger.DTGDebugMessage("Record Manager InSide LoadXML-->", Severity.Normal, ex.Message);
                Trace.WriteLine("ResponseCodesReader-->" + ex.Message + ex.StackTrace);
            }
            //Added for Handling Response code Null
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage("Record Manager InSide LoadXML-->", Severity.Normal, ex.Message);
                Trace.WriteLine("ResponseCodesReader-->" + ex.Message + ex.StackTrace);
            }
        }

        

        public string GetDescription(int commandNumber, int responseCode)
        {
            if (_htResponseCodes == null)
                return string.Empty;

            // Keys are the numbers' text in the frame culture, matching the strings read from the
            // file. An unknown command or code gives an empty string.
            Hashtable tmpRespList = (Hashtable)_htResponseCodes[commandNumber.ToString(_objAlwaysView.CurrentFrameCulture)];
            
            if(tmpRespList == null)
                return string.Empty;

            if (tmpRespList.ContainsKey(responseCode.ToString(_objAlwaysView.CurrentFrameCulture)))
            {
                var respMsg = tmpRespList[responseCode.ToString(_objAlwaysView.CurrentFrameCulture)].ToString();
                // The file stores a resource name, not display text, and that name is resolved
                // through LoadResString.
                return _objAlwaysView.LoadResString(respMsg);
            }
            return string.Empty;
        }
    }
}
