/*
 * Wraps each back-office SOAP operation in a typed method. The synchronous form hands its
 * arguments to Invoke and casts the reply. Each Begin/End pair starts the same operation in the
 * background and later unpacks the reply in the same way. Every call names its operation by a
 * string, and the framework takes the action, namespaces and header settings from the synchronous
 * method with that name, so each async pair shares them. Every operation except ReportException
 * sends the value held in CredentialSoapHeaderValue as a SOAP header, so that member must be set
 * before those calls. A reply arrives as an object array, with the return value first and any ref
 * DataSets after it.
 */
namespace DormeVan.WinFinance.WebService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using Microsoft.Web.Services2;
    
    
    /// <remarks/>
    public partial class ServiceWse : WebServicesClientProtocol {
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetOrderFormBalanceByOrderFormBalanceID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetOrderFormBalanceByOrderFormBalanceID(string id) {
            // Invoke writes the array entries in the order of this method's parameters, inside an
            // element named after the operation. Each element takes its C# parameter name, so
            // renaming id changes what the server receives. The string must match this method's
            // name exactly, because the framework looks up the action and header attributes by it.
            // A server fault surfaces as SoapException and a transport failure as WebException.
            object[] results = this.Invoke("GetOrderFormBalanceByOrderFormBalanceID", new object[] {
                        id});
            // The return value is always at index 0. The DataSet is built fresh from the reply XML
            // on every call, so it is never the same object as an earlier result.
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetOrderFormBalanceByOrderFormBalanceID(string id, System.AsyncCallback callback, object asyncState) {
            // Returns at once while the request runs in the background. When the reply arrives,
            // callback (if given) runs on a worker thread, not the caller's, so WinForms code must
            // marshal back to the UI thread before touching controls. asyncState comes back
            // unchanged as IAsyncResult.AsyncState.
            return this.BeginInvoke("GetOrderFormBalanceByOrderFormBalanceID", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public DataSet EndGetOrderFormBalanceByOrderFormBalanceID(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the reply is in, if it has not arrived yet, and rethrows any
            // fault or transport error raised during the call. The IAsyncResult must come from
            // BeginGetOrderFormBalanceByOrderFormBalanceID, because the cast below assumes this
            // operation's reply shape.
            object[] results = this.EndInvoke(asyncResult);
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetOrderFormBalanceByCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetOrderFormBalanceByCondition(string condition) {
            // condition travels as a plain string element. Its meaning is left to the server, and
            // nothing on this side checks or escapes it.
            object[] results = this.Invoke("GetOrderFormBalanceByCondition", new object[] {
                        condition});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetOrderFormBalanceByCondition(string condition, System.AsyncCallback callback, object asyncState) {
            // The argument list must match GetOrderFormBalanceByCondition's parameters, since the
            // framework maps the entries onto that method's signature by position.
            return this.BeginInvoke("GetOrderFormBalanceByCondition", new object[] {
                        condition}, callback, asyncState);
        }
        
        /// <remarks/>
        public DataSet EndGetOrderFormBalanceByCondition(System.IAsyncResult asyncResult) {
            // The reply has the same one-entry shape as the synchronous call, so the same cast
            // applies.
            object[] results = this.EndInvoke(asyncResult);
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/SaveOrderFormBalance", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SaveOrderFormBalance(DataSet orderformbalanceData) {
            // The whole DataSet goes into the request with its schema and pending row changes. The
            // only thing that comes back is a bool, so the caller's DataSet is not touched by this
            // call.
            object[] results = this.Invoke("SaveOrderFormBalance", new object[] {
                        orderformbalanceData});
            // Unboxes the reply. Apart from a thrown fault, this true or false is the only outcome
            // signal the caller gets.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveOrderFormBalance(DataSet orderformbalanceData, System.AsyncCallback callback, object asyncState) {
            // The DataSet is serialized when the request is sent, not now. Changing it before that
            // moment can change what is sent.
            return this.BeginInvoke("SaveOrderFormBalance", new object[] {
                        orderformbalanceData}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSaveOrderFormBalance(System.IAsyncResult asyncResult) {
            // Same bool unboxing as SaveOrderFormBalance. A fault raised on the server appears
            // here, not in the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetPortByPortID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetPortByPortID(string id) {
            // Same shape as the order-form balance lookup: one id element goes out and one DataSet
            // comes back.
            object[] results = this.Invoke("GetPortByPortID", new object[] {
                        id});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPortByPortID(string id, System.AsyncCallback callback, object asyncState) {
            // Reuses GetPortByPortID's attributes, so the credential header is sent on this path
            // too.
            return this.BeginInvoke("GetPortByPortID", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public DataSet EndGetPortByPortID(System.IAsyncResult asyncResult) {
            // Pair only with BeginGetPortByPortID.
            object[] results = this.EndInvoke(asyncResult);
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetPortByCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetPortByCondition(string condition) {
            // Same string-condition pattern as the other ByCondition calls. The condition text is
            // passed through unchanged.
            object[] results = this.Invoke("GetPortByCondition", new object[] {
                        condition});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPortByCondition(string condition, System.AsyncCallback callback, object asyncState) {
            // Starts the same operation as GetPortByCondition, with its action and header
            // settings.
            return this.BeginInvoke("GetPortByCondition", new object[] {
                        condition}, callback, asyncState);
        }
        
        /// <remarks/>
        public DataSet EndGetPortByCondition(System.IAsyncResult asyncResult) {
            // Blocks if the reply has not arrived yet, then casts it the same way as the
            // synchronous call.
            object[] results = this.EndInvoke(asyncResult);
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/QueryPort", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet QueryPort(string queryFactor, string secuString) {
            // Two arguments are sent, queryFactor first and secuString second. Entries map by
            // position, so swapping them in the array would put each value under the other's
            // element name without any error.
            object[] results = this.Invoke("QueryPort", new object[] {
                        queryFactor,
                        secuString});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryPort(string queryFactor, string secuString, System.AsyncCallback callback, object asyncState) {
            // Must keep the same argument order as QueryPort, since both are mapped onto
            // QueryPort's parameters.
            return this.BeginInvoke("QueryPort", new object[] {
                        queryFactor,
                        secuString}, callback, asyncState);
        }
        
        /// <remarks/>
        public DataSet EndQueryPort(System.IAsyncResult asyncResult) {
            // The reply holds one DataSet at index 0, like the single-argument lookups.
            object[] results = this.EndInvoke(asyncResult);
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/SavePort", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SavePort(DataSet portData) {
            // Sends the full port DataSet. Only the bool comes back, so any values the server
            // assigns are not copied into portData.
            object[] results = this.Invoke("SavePort", new object[] {
                        portData});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSavePort(DataSet portData, System.AsyncCallback callback, object asyncState) {
            // portData must stay unchanged until the request is written, or the later state is
            // what goes out.
            return this.BeginInvoke("SavePort", new object[] {
                        portData}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSavePort(System.IAsyncResult asyncResult) {
            // Rethrows any server fault from the SavePort call before the bool is read.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/NewPreJobID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string NewPreJobID() {
            // The operation takes no arguments, so an empty array is sent. The server alone
            // decides the new identifier, and the client does not check its form.
            object[] results = this.Invoke("NewPreJobID", new object[0]);
            // A null reply casts to null here instead of throwing, so callers should handle a null
            // identifier.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNewPreJobID(System.AsyncCallback callback, object asyncState) {
            // The empty argument array matches NewPreJobID's empty parameter list.
            return this.BeginInvoke("NewPreJobID", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndNewPreJobID(System.IAsyncResult asyncResult) {
            // The result is the identifier string from the reply, unchecked, as in the synchronous
            // call.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetPreJobByPreJobID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetPreJobByPreJobID(string id) {
            // Looks up one pre-job by id, following the same one-id, one-DataSet shape.
            object[] results = this.Invoke("GetPreJobByPreJobID", new object[] {
                        id});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPreJobByPreJobID(string id, System.AsyncCallback callback, object asyncState) {
            // Shares GetPreJobByPreJobID's action and credential header.
            return this.BeginInvoke("GetPreJobByPreJobID", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public DataSet EndGetPreJobByPreJobID(System.IAsyncResult asyncResult) {
            // Pair only with BeginGetPreJobByPreJobID.
            object[] results = this.EndInvoke(asyncResult);
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetPreJobByCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetPreJobByCondition(string condition) {
            // Condition-based pre-job lookup. The string is sent as given.
            object[] results = this.Invoke("GetPreJobByCondition", new object[] {
                        condition});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPreJobByCondition(string condition, System.AsyncCallback callback, object asyncState) {
            // Same argument mapping as GetPreJobByCondition.
            return this.BeginInvoke("GetPreJobByCondition", new object[] {
                        condition}, callback, asyncState);
        }
        
        /// <remarks/>
        public DataSet EndGetPreJobByCondition(System.IAsyncResult asyncResult) {
            // Returns the DataSet from index 0 of the reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/SavePreJob", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SavePreJob(ref DataSet prejobData) {
            // prejobData is both sent and returned, so the reply has two entries: the bool at
            // index 0 and the server's DataSet at index 1.
            object[] results = this.Invoke("SavePreJob", new object[] {
                        prejobData});
            // Points the caller's variable at the DataSet deserialized from the reply. The object
            // the caller passed in is not updated, so any other reference to it still sees the
            // data as it was before the call.
            prejobData = ((DataSet)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSavePreJob(DataSet prejobData, System.AsyncCallback callback, object asyncState) {
            // Only the input value goes out here. The returned copy is collected by EndSavePreJob
            // through its out parameter.
            return this.BeginInvoke("SavePreJob", new object[] {
                        prejobData}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSavePreJob(System.IAsyncResult asyncResult, out DataSet prejobData) {
            // The IAsyncResult must come from BeginSavePreJob. A one-entry reply from another
            // operation has no index 1, so reading it would throw an index error.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as SavePreJob: the DataSet at index 1 becomes the out value.
            prejobData = ((DataSet)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/SavePreJobWithBalance", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SavePreJobWithBalance(ref DataSet prejobData, ref DataSet preJobBalanceData) {
            // The reply holds the bool first, then prejobData, then preJobBalanceData, following
            // the order in which the ref parameters are declared.
            object[] results = this.Invoke("SavePreJobWithBalance", new object[] {
                        prejobData,
                        preJobBalanceData});
            // Both caller variables are replaced by new objects built from the reply. Code holding
            // the original DataSets must switch to these to see what the server returned.
            prejobData = ((DataSet)(results[1]));
            preJobBalanceData = ((DataSet)(results[2]));
            // The bool is read last, but both ref arguments have already been reassigned by this
            // point.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSavePreJobWithBalance(DataSet prejobData, DataSet preJobBalanceData, System.AsyncCallback callback, object asyncState) {
            // Both DataSets are sent as inputs in declaration order. The returned copies come only
            // through EndSavePreJobWithBalance.
            return this.BeginInvoke("SavePreJobWithBalance", new object[] {
                        prejobData,
                        preJobBalanceData}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSavePreJobWithBalance(System.IAsyncResult asyncResult, out DataSet prejobData, out DataSet preJobBalanceData) {
            // Pair only with BeginSavePreJobWithBalance, since the code below reads indexes 1 and
            // 2.
            object[] results = this.EndInvoke(asyncResult);
            // Index 1 is the pre-job data and index 2 is the balance data. Both are DataSets, so
            // mixing up the indexes would swap the out values without any cast error.
            prejobData = ((DataSet)(results[1]));
            preJobBalanceData = ((DataSet)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetPreJobBalanceByPreJobBalanceID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetPreJobBalanceByPreJobBalanceID(string id) {
            // Single pre-job balance lookup by id, in the same shape as the other ById calls.
            object[] results = this.Invoke("GetPreJobBalanceByPreJobBalanceID", new object[] {
                        id});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPreJobBalanceByPreJobBalanceID(string id, System.AsyncCallback callback, object asyncState) {
            // Shares GetPreJobBalanceByPreJobBalanceID's action and credential header.
            return this.BeginInvoke("GetPreJobBalanceByPreJobBalanceID", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public DataSet EndGetPreJobBalanceByPreJobBalanceID(System.IAsyncResult asyncResult) {
            // Returns the DataSet at index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetPreJobBalanceByCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetPreJobBalanceByCondition(string condition) {
            // Condition-based balance lookup. The condition string is passed through unchanged.
            object[] results = this.Invoke("GetPreJobBalanceByCondition", new object[] {
                        condition});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPreJobBalanceByCondition(string condition, System.AsyncCallback callback, object asyncState) {
            // Same argument mapping as GetPreJobBalanceByCondition.
            return this.BeginInvoke("GetPreJobBalanceByCondition", new object[] {
                        condition}, callback, asyncState);
        }
        
        /// <remarks/>
        public DataSet EndGetPreJobBalanceByCondition(System.IAsyncResult asyncResult) {
            // Blocks until the reply is in, then casts index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/SavePreJobBalance", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SavePreJobBalance(DataSet prejobbalanceData) {
            // Saves balances on their own, without a pre-job. The input is not returned, unlike in
            // SavePreJobWithBalance.
            object[] results = this.Invoke("SavePreJobBalance", new object[] {
                        prejobbalanceData});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSavePreJobBalance(DataSet prejobbalanceData, System.AsyncCallback callback, object asyncState) {
            // Starts the same SavePreJobBalance operation in the background.
            return this.BeginInvoke("SavePreJobBalance", new object[] {
                        prejobbalanceData}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSavePreJobBalance(System.IAsyncResult asyncResult) {
            // Server faults from the save surface here as exceptions.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetRateByRateID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetRateByRateID(string id) {
            // Rate lookup by id, in the same one-id, one-DataSet shape.
            object[] results = this.Invoke("GetRateByRateID", new object[] {
                        id});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRateByRateID(string id, System.AsyncCallback callback, object asyncState) {
            // Shares GetRateByRateID's action and credential header.
            return this.BeginInvoke("GetRateByRateID", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public DataSet EndGetRateByRateID(System.IAsyncResult asyncResult) {
            // Pair only with BeginGetRateByRateID.
            object[] results = this.EndInvoke(asyncResult);
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetRateByCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetRateByCondition(string condition) {
            // Condition-based rate lookup. The string is sent as given.
            object[] results = this.Invoke("GetRateByCondition", new object[] {
                        condition});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRateByCondition(string condition, System.AsyncCallback callback, object asyncState) {
            // Same argument mapping as GetRateByCondition.
            return this.BeginInvoke("GetRateByCondition", new object[] {
                        condition}, callback, asyncState);
        }
        
        /// <remarks/>
        public DataSet EndGetRateByCondition(System.IAsyncResult asyncResult) {
            // Returns the DataSet at index 0 of the reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/SaveRate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SaveRate(DataSet rateData) {
            // Sends rateData whole and gets back only a bool, so rateData is not updated.
            object[] results = this.Invoke("SaveRate", new object[] {
                        rateData});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveRate(DataSet rateData, System.AsyncCallback callback, object asyncState) {
            // Background form of SaveRate, with the same single-input mapping.
            return this.BeginInvoke("SaveRate", new object[] {
                        rateData}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSaveRate(System.IAsyncResult asyncResult) {
            // Unboxes the bool result, or rethrows a fault from the save.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/ReportException", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void ReportException(string exString) {
            // This operation has no SoapHeader attribute, so unlike every other call here it sends
            // no credential header and does not read CredentialSoapHeaderValue. The reply carries
            // no value and the result is discarded. The call still waits for the response and
            // still throws on a fault, so calling it from a catch block can raise a second
            // exception.
            this.Invoke("ReportException", new object[] {
                        exString});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReportException(string exString, System.AsyncCallback callback, object asyncState) {
            // Lets a failing path send its report without blocking. Any fault from the report
            // itself only surfaces when EndReportException is called.
            return this.BeginInvoke("ReportException", new object[] {
                        exString}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndReportException(System.IAsyncResult asyncResult) {
            // There is nothing to return, but EndInvoke still rethrows a fault or transport error
            // from the report call.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetRoleByRoleID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetRoleByRoleID(string id) {
            // Role lookup by id, in the same one-id, one-DataSet shape.
            object[] results = this.Invoke("GetRoleByRoleID", new object[] {
                        id});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRoleByRoleID(string id, System.AsyncCallback callback, object asyncState) {
            // Shares GetRoleByRoleID's action and credential header.
            return this.BeginInvoke("GetRoleByRoleID", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public DataSet EndGetRoleByRoleID(System.IAsyncResult asyncResult) {
            // Pair only with BeginGetRoleByRoleID.
            object[] results = this.EndInvoke(asyncResult);
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetRoleDefByRoleID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetRoleDefByRoleID(string id) {
            // Also keyed by a role id, but a separate operation from GetRoleByRoleID with its own
            // reply DataSet.
            object[] results = this.Invoke("GetRoleDefByRoleID", new object[] {
                        id});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRoleDefByRoleID(string id, System.AsyncCallback callback, object asyncState) {
            // Same argument mapping as GetRoleDefByRoleID.
            return this.BeginInvoke("GetRoleDefByRoleID", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public DataSet EndGetRoleDefByRoleID(System.IAsyncResult asyncResult) {
            // Returns the DataSet at index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetSecuObjByRoleID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetSecuObjByRoleID(string id) {
            // Another role-id lookup, returning its own DataSet from the GetSecuObjByRoleID
            // operation.
            object[] results = this.Invoke("GetSecuObjByRoleID", new object[] {
                        id});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSecuObjByRoleID(string id, System.AsyncCallback callback, object asyncState) {
            // Shares GetSecuObjByRoleID's action and credential header.
            return this.BeginInvoke("GetSecuObjByRoleID", new object[] {
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public DataSet EndGetSecuObjByRoleID(System.IAsyncResult asyncResult) {
            // Pair only with BeginGetSecuObjByRoleID.
            object[] results = this.EndInvoke(asyncResult);
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/GetRoleByCondition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet GetRoleByCondition(string condition) {
            // Condition-based role lookup. The string is passed through unchanged.
            object[] results = this.Invoke("GetRoleByCondition", new object[] {
                        condition});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRoleByCondition(string condition, System.AsyncCallback callback, object asyncState) {
            // Same argument mapping as GetRoleByCondition.
            return this.BeginInvoke("GetRoleByCondition", new object[] {
                        condition}, callback, asyncState);
        }
        
        /// <remarks/>
        public DataSet EndGetRoleByCondition(System.IAsyncResult asyncResult) {
            // Blocks if needed, then casts index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/QueryRole", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DataSet QueryRole(string queryFactor, string secuString) {
            // As in QueryPort, queryFactor goes first and secuString second. Entries map by
            // position, so their order here decides which element each value is sent under.
            object[] results = this.Invoke("QueryRole", new object[] {
                        queryFactor,
                        secuString});
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryRole(string queryFactor, string secuString, System.AsyncCallback callback, object asyncState) {
            // Must keep QueryRole's argument order.
            return this.BeginInvoke("QueryRole", new object[] {
                        queryFactor,
                        secuString}, callback, asyncState);
        }
        
        /// <remarks/>
        public DataSet EndQueryRole(System.IAsyncResult asyncResult) {
            // The reply holds one DataSet at index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((DataSet)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/SaveRole", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SaveRole(DataSet roleData, DataSet roleDefData) {
            // Both DataSets go out in one request, roleData first and roleDefData second. Unlike
            // SavePreJobWithBalance, these are plain inputs, so neither comes back and the reply
            // holds only the bool.
            object[] results = this.Invoke("SaveRole", new object[] {
                        roleData,
                        roleDefData});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveRole(DataSet roleData, DataSet roleDefData, System.AsyncCallback callback, object asyncState) {
            // Same two-input order as SaveRole. Swapping the entries would send each DataSet under
            // the other's element name.
            return this.BeginInvoke("SaveRole", new object[] {
                        roleData,
                        roleDefData}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSaveRole(System.IAsyncResult asyncResult) {
            // Only the bool is read. The caller's DataSets are not replaced.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [SoapDocumentMethodAttribute("http://tempuri.org/NewROID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string NewROID(string branchID) {
            // branchID is the only input. The server returns the new identifier as a string, and
            // it is passed through without checks.
            object[] results = this.Invoke("NewROID", new object[] {
                        branchID});
            // As with NewPreJobID, a null reply casts to null instead of throwing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNewROID(string branchID, System.AsyncCallback callback, object asyncState) {
            // Sends branchID with the same action and credential header as NewROID.
            return this.BeginInvoke("NewROID", new object[] {
                        branchID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndNewROID(System.IAsyncResult asyncResult) {
            // Pair only with BeginNewROID. The result is the identifier string from index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}
