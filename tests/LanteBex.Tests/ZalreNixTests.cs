/*
 * These tests pin down how SoapFaultHelper.HandleServiceException turns exceptions into a status
 * code and details on a ResponseMsg, and how SoapFault reads a SOAP 1.2 fault. The WebException
 * cases come from real HTTP replies served by an HttpListener on the loopback address. The Fault
 * envelope constant is shared by both test classes: the parser tests read it directly, and the
 * helper test sends it as a 500 reply body.
 */
using System;
using System.Net;
using System.ServiceModel;
using System.Threading.Tasks;
using UnitDriverBase;
using UnitDriverCommon;
using Xunit;
using ZalreNix;

namespace LanteBex.Tests
{
    public class SoapFaultHelperTests
    {
        /// <summary>
        /// Each call builds a fresh response, requires the helper to record the exception on the
        /// message, and returns the parameters so callers can check only the status.
        /// </summary>
        private static ResponseParams Handle(Exception exception)
        {
            ResponseMsg responseMsg = new ResponseMsg(new ResponseParams());
            SoapFaultHelper.HandleServiceException(responseMsg, exception);
            Assert.NotNull(responseMsg.Exception);
            return responseMsg.ResponseParams;
        }

        [Fact]
        public void ServiceFaultGivesFaultWhereOtherCommunicationErrorsGiveTimeout()
        {
            // FaultException derives from CommunicationException, so these two lines check that
            // the typed service fault is told apart from its base class.
            Assert.Equal(StatusCode.Fault, Handle(new FaultException<ZalreNixFault>(new ZalreNixFault())).StatusCode);
            Assert.Equal(StatusCode.Timeout, Handle(new CommunicationException("no route")).StatusCode);
        }

        [Fact]
        public void HttpReplyOfAWebExceptionGivesAuthenticationNotFoundOrTheSoapFaultOfItsBody()
        {
            Assert.Equal(StatusCode.Authentication, Handle(WebExceptionFromReply(HttpStatusCode.Unauthorized)).StatusCode);
            Assert.Equal(StatusCode.NotFound, Handle(WebExceptionFromReply(HttpStatusCode.NotFound)).StatusCode);

            // A 500 reply whose body is the Fault envelope must be parsed, with the status details
            // starting with its reason text.
            ResponseParams serverError = Handle(WebExceptionFromReply(HttpStatusCode.InternalServerError, SoapFaultTests.Fault));
            Assert.Equal(StatusCode.Fault, serverError.StatusCode);
            Assert.StartsWith("Unit is busy", serverError.StatusDetails);
        }

        [Fact]
        public void ExceptionWrappingNoneOfThemGivesFaultWithItsMessage()
        {
            // Neither the outer nor the inner exception is a recognised type, and the details must
            // come from the outer message, not the inner one.
            ResponseParams result = Handle(new InvalidOperationException("outer", new ArgumentException("inner")));
            Assert.Equal(StatusCode.Fault, result.StatusCode);
            Assert.Equal("outer", result.StatusDetails);
        }

        /// <summary>A real HTTP reply with the given status and body, from a listener on this machine.</summary>
        private static WebException WebExceptionFromReply(HttpStatusCode status, string body = null)
        {
            string url = "http://127.0.0.1:" + TestService.FreePort() + "/";
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                // GetResponse blocks until a reply arrives, so the listener answers on a
                // background task while the test thread sends the request.
                Task reply = Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    context.Response.StatusCode = (int)status;
                    if (body != null)
                    {
                        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(body);
                        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    }
                    context.Response.Close();
                });
                // WebRequest throws WebException for an error status, which is what this helper
                // needs to capture.
                WebException exception = Assert.Throws<WebException>(() => WebRequest.Create(url).GetResponse());
                // Waiting here lets the reply task finish before the listener is disposed.
                reply.Wait();
                return exception;
            }
        }
    }

    public class SoapFaultTests
    {
        /// <summary>
        /// The SOAP 1.2 envelope has a Sender code, two nested subcodes and an English reason.
        /// </summary>
        internal const string Fault =
            "<s:Envelope xmlns:s=\"http://www.w3.org/2003/05/soap-envelope\"><s:Body><s:Fault>" +
            "<s:Code><s:Value>s:Sender</s:Value><s:Subcode><s:Value>a:Busy</s:Value>" +
            "<s:Subcode><s:Value>a:UnitBusy</s:Value></s:Subcode></s:Subcode></s:Code>" +
            "<s:Reason><s:Text xml:lang=\"en\">Unit is busy</s:Text></s:Reason></s:Fault></s:Body></s:Envelope>";

        [Fact]
        public void ParseXmlReadsCodeTwoSubcodesAndReason()
        {
            SoapFault fault = SoapFault.ParseXml(Fault);
            Assert.True(fault.IsThereAFault());
            Assert.Equal("s:Sender", fault.Code);
            Assert.Equal("a:Busy", fault.Subcode1);
            Assert.Equal("a:UnitBusy", fault.Subcode2);
            Assert.Equal("Unit is busy", fault.Reason);
        }

        [Fact]
        public void ParseXmlOfTextThatIsNotAFaultFindsNoFault()
        {
            // Well-formed XML with no Envelope or Fault element must give an empty fault rather
            // than throw.
            Assert.False(SoapFault.ParseXml("<a><b>text</b></a>").IsThereAFault());
        }

        [Fact]
        public void ContainsSubcodeMatchesPartOfEitherSubcode()
        {
            SoapFaultException exception = new SoapFaultException(SoapFault.ParseXml(Fault));
            // "UnitBusy" is only part of "a:UnitBusy", and one matching argument among several is
            // enough.
            Assert.True(exception.ContainsSubcode("Nothing", "UnitBusy"));
            Assert.False(exception.ContainsSubcode("Nothing"));
        }
    }
}
