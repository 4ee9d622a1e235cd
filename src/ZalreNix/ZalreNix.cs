using System;
using System.Xml;
using System.Net;
using System.Text;
using System.ServiceModel;

namespace ZalreNix
{
    /// <summary>
    /// Helper functions to aid in processing ZalreNixFault objects
    /// </summary>
    public static class SoapFaultHelper
    {
        /// <summary>
        /// Given any exception found in a driver's DoSendCommand method or similar, sets exceptions and error info in
        /// the given ResponseMessage object according to expected behavior in Syravex drivers.  Call this in the Fault
        /// method after sending the ResponseMessage to aid in handling exceptions and some soap faults.  Also handles 
        /// some WebException and CommunicationException errors.
        /// </summary>
        /// <param name="responseMsg">The response message.</param>
        /// <param name="exception">The exception.</param>
        public static void HandleServiceException(UnitDriverBase.ResponseMsg responseMsg, Exception exception)
        {
            // Cycle through exception objects until one is handled
            Exception curException = exception;
            // Set once a branch has written the response; this ends the walk, so only the first
            // recognised exception in the chain is reported.
            bool handled = false;
            // Walks from the outer exception through its InnerException chain. Only an
            // unrecognised type moves to the next level, so an inner exception is examined only
            // when everything above it was unmatched.
            while (curException != null && !handled)
            {
                // Special case handling for web exceptions to set the ErrorCode field
                WebException webException = curException as WebException;
                CommunicationException communicationException = curException as CommunicationException;
                FaultException<ZalreNixFault> faultException = curException as FaultException<ZalreNixFault>;

                if (webException != null)
                {
                    // Response is null when no HTTP reply arrived, for example on a timeout. The
                    // status-code switch is then skipped and the status checks below decide
                    // instead.
                    HttpWebResponse httpResponse = webException.Response as HttpWebResponse;

                    if (httpResponse != null)
                    {
                        switch (httpResponse.StatusCode)
                        {
                            // Only 401 and 404 get their own status codes. Other HTTP status codes
                            // fall through to the timeout check and then to the SOAP fault path.
                            case HttpStatusCode.Unauthorized:
                                responseMsg.Exception = webException;
                                responseMsg.SetErrorInfo(UnitDriverCommon.StatusCode.Authentication, webException.Message);
                                handled = true;
                                break;

                            case HttpStatusCode.NotFound:
                                responseMsg.Exception = webException;
                                responseMsg.SetErrorInfo(UnitDriverCommon.StatusCode.NotFound, webException.Message);
                                handled = true;
                                break;
                        }
                    }

                    // Every WebException is handled by the end of this block. A WebException
                    // therefore always stops the walk, even when its stream holds no SOAP fault.
                    if (!handled)
                    {
                        // A timeout or a broken receive means nothing worth parsing came back, so
                        // the body is not read.
                        if (webException.Status == WebExceptionStatus.Timeout || webException.Status == WebExceptionStatus.ReceiveFailure)
                        {
                            responseMsg.Exception = webException; // Default assumes the unit is likely busy or down
                            responseMsg.SetErrorInfo(UnitDriverCommon.StatusCode.Timeout, webException.Message);
                            handled = true;
                        }
                        else
                        {
                            // The response body is parsed into a SoapFault. If there is no body or
                            // it cannot be parsed, the Reason field explains why, so a
                            // SoapFaultException is still built.
                            SoapFaultException resultException = new SoapFaultException(GetSoapFaultFromExceptionResponseStream(webException), webException);
                            // There was a soap fault
                            responseMsg.Exception = resultException;
                            // ToString is used instead of Message so the inner exception messages
                            // and the parsed fault fields all reach the error text.
                            responseMsg.SetErrorInfo(UnitDriverCommon.StatusCode.Fault, resultException.ToString());
                            handled = true;
                        }
                    }
                }
                else if (faultException != null)
                {
                    responseMsg.Exception = faultException;
                    responseMsg.SetErrorInfo(UnitDriverCommon.StatusCode.Fault, faultException.Message);
                    handled = true;
                }
                else if (communicationException != null)
                {
                    responseMsg.Exception = communicationException;
                    // Channel-level WCF failures are reported as Timeout, the same as an
                    // unreachable unit.
                    responseMsg.SetErrorInfo(UnitDriverCommon.StatusCode.Timeout, communicationException.Message);
                    handled = true;
                }
                else
                {
                    // Continue cycling exceptions
                    curException = curException.InnerException;
                }

            }

            // Unable to find the exception we wanted, default to something on all exceptions
            if (responseMsg.Exception == null)
            {
                responseMsg.Exception = exception;
                responseMsg.SetErrorInfo(UnitDriverCommon.StatusCode.Fault, exception.Message);
            }
        }

        /// <summary>
        /// Goes through the exception tree until it finds a WebException (a buried SoapFaultException).  Then
        /// retrieves the SoapFault from the web request's response stream, parses it into a soap fault, wraps it in a 
        /// SoapFaultException, sets the exception out parameter to it and returns true.  If no web exception is found
        /// in the tree, returns false and leaves the exception out parameter unset.
        /// </summary>
        public static bool GetSoapException(Exception exception, out SoapFaultException soapException)
        {
            bool found = false;
            Exception exceptionLevel = exception;
            soapException = null;
            while (exceptionLevel != null)
            {
                
                // Exact type comparison, so a class derived from WebException is not matched and
                // the walk continues past it.
                if (exceptionLevel.GetType().Equals(typeof(WebException)))
                {
                    SoapFault parsedSoapFault = GetSoapFaultFromExceptionResponseStream(exceptionLevel as WebException);
                    // There was a soap fault
                    soapException = new SoapFaultException(parsedSoapFault, exception);
                    found = true;
                    break;
                }
                exceptionLevel = exceptionLevel.InnerException;
            }
            return found;
        }

        /// <summary>
        /// Attempts to retrieve and parse a SoapFault from the WebExceptions response stream.  If a stream can't be
        /// found or a soap fault can't be parsed, the fault is filled in appropriately and returned as is.  This is
        /// a helper method for GetSoapException.
        /// </summary>
        /// <param name="webException">The exception to check</param>
        /// <returns>The parsed soapFault.</returns>
        private static SoapFault GetSoapFaultFromExceptionResponseStream(WebException webException)
        {
            SoapFault soapFault = new SoapFault();
            // With no exception or no response, the returned fault carries only a Reason.
            // IsThereAFault still reports true because Reason was assigned.
            if (webException != null && webException.Response != null)
            {
                using (System.IO.Stream responseStream = webException.Response.GetResponseStream())
                {
                    // Read from the responsestream via byte array buffer
                    if (responseStream.CanRead)
                    {
                        // A network stream has no Length, so the buffer has a fixed size.
                        // Reading repeats until Read returns 0, so a body that arrives in several
                        // chunks is still read in full.
                        StringBuilder sbResult = new StringBuilder();
                        byte[] buffer = new byte[4096];
                        char[] chars = new char[Encoding.UTF8.GetMaxCharCount(buffer.Length)];
                        Decoder decoder = Encoding.UTF8.GetDecoder();
                        int bytesRead = Int32.MaxValue;
                        while (bytesRead != 0)
                        {
                            bytesRead = responseStream.Read(buffer, 0, buffer.Length);
                            // One decoder for all chunks keeps a character split between two
                            // chunks whole.
                            sbResult.Append(chars, 0, decoder.GetChars(buffer, 0, bytesRead, chars, 0));
                        }

                        soapFault = SoapFault.ParseXml(sbResult.ToString());
                    }
                    else
                    {
                        soapFault.Reason = "Unable to access exception stream.";
                    }

                }
            }
            else
            {
                soapFault.Reason = "There was no exception or it contained no response to parse";
            }
            return soapFault;
        }
    }

    /// <summary>
    /// Helper class for dealing with soap faults from Dranenor.  This class helps turn xml into a fault to inspect
    /// </summary>
    public class SoapFault
    {

        /// <summary>
        /// Records which fault field the next Value/Text content belongs to while ParseXml walks
        /// the reader.
        /// </summary>
        private enum SoapFaultElement
        {
            None,
            Code,
            Subcode1,
            Subcode2,
            Reason
        }

        // We'll only allow the bigger fields to be set
        private bool m_setFault = false;

        private string m_code;
        public string Code
        {
            get { return m_code; }
            set { m_code = value; m_setFault = true; }
        }


        private string m_subCode1;
        public string Subcode1
        {
            get { return m_subCode1; }
            set { m_subCode1 = value; m_setFault = true; }
        }

        private string m_subCode2;
        public string Subcode2
        {
            get { return m_subCode2; }
            set { m_subCode2 = value; m_setFault = true; }
        }

        private string m_reason;
        public string Reason
        {
            get { return m_reason; }
            set { m_reason = value; m_setFault = true; }
        }

        /// <summary>
        /// Clears any already set values.  Used when a soap fault device is reused.  Not intended to be used on a fault
        /// as an exception.
        /// </summary>
        public void Reset()
        {
            m_setFault = false;
            // Strings become empty, not null. Callers testing for an unset field should use
            // IsNullOrEmpty.
            m_code = m_subCode1 = m_subCode2 = m_reason = string.Empty;
        }

        /// <summary>
        /// Used to determine if a fault occured.  Needed because this fault can be embedded in other objects.
        /// Since variables can't be nullified, we resort to seeing if one of the fields has been assigned.  If
        /// nothing is assigned, a fault never occured.
        /// </summary>
        /// <returns>True if a fault occured, false otherwise.</returns>
        public bool IsThereAFault()
        {
            return m_setFault;
        }


        /// <summary>
        /// Horrifically simple to string method.  Writes out all variables in this class.
        /// Not really useful for logging as a string, but is of use when starting an exception.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Unset fields print as blank, so a fault that was never filled still produces the
            // fixed labels.
            return string.Format("Soap fault code: {0} Subcode: {1} Subcode 2: {2}\r\nReason: {3}\r\n", 
                m_code, m_subCode1, m_subCode2, m_reason);
        }

        /// <summary>
        /// Static method that turns Dranenor based xml into a soap fault object we can use for debugging
        /// </summary>
        /// <param name="xmlMessage">The raw soap fault as a string.</param>
        /// <returns>The soap fault, complete with exception information if it was misformatted</returns>
        public static SoapFault ParseXml(string xmlMessage)
        {
            SoapFault soapFault = new SoapFault();
            XmlTextReader xmlReader = null;

            try
            {
                NameTable nt = new NameTable();
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(nt);

                XmlParserContext context = new XmlParserContext(null, nsmgr, null, XmlSpace.None);
                // The message is parsed as an element fragment with an empty namespace context.
                // Prefixed names are compared by LocalName only.
                xmlReader = new XmlTextReader(xmlMessage, XmlNodeType.Element, context);
                // With no resolver, external entities and DTDs referenced by the payload are not
                // fetched.
                xmlReader.XmlResolver = null;
                xmlReader.WhitespaceHandling = WhitespaceHandling.None;

                // To keep track of all values that we want
                bool isFault = false;
                // True only directly after a Value or Text start tag. Text under any other element
                // is ignored.
                bool isValueSet = false;
                SoapFaultElement currFaultElement = SoapFaultElement.None;

                // Once any node named Fault has been seen, capture stays on for the rest of the
                // document.
                while (xmlReader.Read())
                {
                    // Check for the fault header
                    if (xmlReader.LocalName.Equals("Fault"))
                        isFault = true;

                    // Only store data if fault was detected
                    if (isFault)
                    {
                        // See if this is a value
                        if (xmlReader.NodeType == XmlNodeType.Text)
                        {
                            if (isValueSet)
                            {
                                if (currFaultElement == SoapFaultElement.Code)
                                    soapFault.Code = xmlReader.Value;
                                else if (currFaultElement == SoapFaultElement.Subcode1)
                                    soapFault.Subcode1 = xmlReader.Value;
                                else if (currFaultElement == SoapFaultElement.Subcode2)
                                    soapFault.Subcode2 = xmlReader.Value;
                                else if (currFaultElement == SoapFaultElement.Reason)
                                    soapFault.Reason = xmlReader.Value;
                            }
                        }

                        // Look for the name opening tags
                        if (xmlReader.NodeType == XmlNodeType.Element)
                        {
                            // Nested Subcode elements are numbered by order. The first one seen
                            // becomes Subcode1 and the next becomes Subcode2. For example,
                            // Code/Value "Sender", Subcode/Value "a", Subcode/Value "b" gives
                            // Code=Sender, Subcode1=a, Subcode2=b. A later Code or Reason resets
                            // the current field.
                            if (xmlReader.LocalName.Equals("Code"))
                                currFaultElement = SoapFaultElement.Code;
                            else if (xmlReader.LocalName.Equals("Subcode") && currFaultElement != SoapFaultElement.Subcode1)
                                currFaultElement = SoapFaultElement.Subcode1;
                            else if (xmlReader.LocalName.Equals("Subcode") && currFaultElement == SoapFaultElement.Subcode1)
                                currFaultElement = SoapFaultElement.Subcode2;
                            else if (xmlReader.LocalName.Equals("Reason"))
                                currFaultElement = SoapFaultElement.Reason;

                            // Do the check for value tag
                            if (xmlReader.LocalName.Equals("Value") || xmlReader.LocalName.Equals("Text"))
                                isValueSet = true;
                            else
                                isValueSet = false;
                        }
                    }
                } // end of while loop

                // To ignore all of the unused variables
                if (!isFault)
                    soapFault.Reset();

            }
            catch (Exception e)
            {
                // A parse error is stored in Reason instead of being thrown. The caller still gets
                // a fault object, and IsThereAFault reports true.
                soapFault.Reason = "Unrecoverable parsing error:\r\n" + e.Message;
                if (e.InnerException != null)
                {
                    soapFault.Reason += "\r\n\r\nInnerException:\r\n" + e.InnerException.Message;
                }

            }
            finally
            {
                xmlReader.Close();
            }
            return soapFault;
        }
    }

    /// <summary>
    /// Exception to contain information about the actual contained outer soap fault.  Embed exceptions in here
    /// to allow debugging useful information higher in the stack.
    /// </summary>
    public class SoapFaultException : Exception
    {
        // Soap fault member as an exception variable
        private SoapFault m_soapFault;
        /// <summary>
        /// Accessor to member variable
        /// </summary>
        public SoapFault SoapFault
        {
            get { return m_soapFault; }
            set { m_soapFault = value; }
        }

        /// <summary>
        /// Constructor which handles setting up soap fault exception
        /// </summary>
        /// <param name="soapFault">This is a dranenor-based soap fault object</param>
        public SoapFaultException(SoapFault soapFault)
            : base(soapFault.Reason)
        {
            m_soapFault = soapFault;
        }

        /// <summary>
        /// Second version of constructor that places an exception inside exceptions to retain stack trace and other exceptions.
        /// </summary>
        /// <param name="soapFault">The Syravex-based soap fault.</param>
        /// <param name="innerException">The inner exception we'd normally get.</param>
        public SoapFaultException(SoapFault soapFault, Exception innerException)
            : base(soapFault.Reason, innerException)
        {
            m_soapFault = soapFault;
        }

        /// <summary>
        /// Any exceptions nested in this fault will have their contents added to our contents.  Better for logging
        /// than the first three lines of the default version.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Output is this Message, then every inner exception's message at each nesting level,
            // then the fault fields if a fault is attached.
            StringBuilder fullInfo = new StringBuilder();
            fullInfo.Append(Message);

            // See if there are more exceptions with messages to show
            Exception innerException = InnerException;
            while (innerException != null)
            {
                fullInfo.Append("\r\nInnerException:\r\n");
                fullInfo.AppendLine(innerException.Message);
                innerException = innerException.InnerException;
            }

            // Append soap fault information if it's there
            if (m_soapFault != null)
            {
                fullInfo.AppendLine(m_soapFault.ToString());
            }

            return fullInfo.ToString();
        }

        /// <summary>
        /// Looks to see if the soapfault tree contains exceptions with the passed in subcodes.  Useful
        /// for situations where ZalreNix uses a particular Soap error containing subcode information to
        /// determine what the true issue is.
        /// </summary>
        /// <param name="subCodes">One or more subcodes, designed to be looked for in multiple fault objects as a single exception may contain fault subcodes in various fault objects.</param>
        /// <returns>True if one of the subcodes passed in is found in any of the soap fault objects.</returns>
        public bool ContainsSubcode(params string[] subCodes)
        {
            bool found = false;
            // Returns false straight away when neither subcode holds text, whatever was asked for.
            if (SoapFault != null && (!string.IsNullOrEmpty(SoapFault.Subcode1) || !string.IsNullOrEmpty(SoapFault.Subcode2)))
            {
                foreach (string subCode in subCodes)
                {
                    // Substring matching: "Busy" matches a subcode of "ns:UnitBusy". An empty
                    // string argument matches any non-empty subcode. With no arguments the result
                    // is false.
                    if ((!string.IsNullOrEmpty(SoapFault.Subcode1) && SoapFault.Subcode1.Contains(subCode))
                        || (!string.IsNullOrEmpty(SoapFault.Subcode2) && SoapFault.Subcode2.Contains(subCode)))
                    {
                        found = true;
                        break;
                    }
                }
            }

            return found;
        }
    }
}
