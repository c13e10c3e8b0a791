using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Collections.Generic;

namespace LinqToTwitter
{
    /// Proxy for public members of private interface ITwitterExecute
    [ShadowingAttribute("LinqToTwitter.ITwitterExecute")]
    public interface ITwitterExecute_Accessor
    {
        #region Properties

        /// Provides access to interface property AuthorizedClient
        [ShadowingAttribute("AuthorizedClient")]
        ITwitterAuthorizer AuthorizedClient
        {
            [ShadowingAttribute("get_AuthorizedClient@0")]
            get;
            [ShadowingAttribute("set_AuthorizedClient@1")]
            set;
        }

        /// Provides access to interface property LastUrl
        [ShadowingAttribute("LastUrl")]
        string LastUrl
        {
            [ShadowingAttribute("get_LastUrl@0")]
            get;
        }

        /// Provides access to interface property ResponseHeaders
        [ShadowingAttribute("ResponseHeaders")]
        Dictionary<string, string> ResponseHeaders
        {
            [ShadowingAttribute("get_ResponseHeaders@0")]
            get;
            [ShadowingAttribute("set_ResponseHeaders@1")]
            set;
        }

        /// Provides access to interface property UserAgent
        [ShadowingAttribute("UserAgent")]
        string UserAgent
        {
            [ShadowingAttribute("get_UserAgent@0")]
            get;
            [ShadowingAttribute("set_UserAgent@1")]
            set;
        }

        /// Provides access to interface property ReadWriteTimeout
        [ShadowingAttribute("ReadWriteTimeout")]
        int ReadWriteTimeout
        {
            [ShadowingAttribute("get_ReadWriteTimeout@0")]
            get;
            [ShadowingAttribute("set_ReadWriteTimeout@1")]
            set;
        }

        /// Provides access to interface property Timeout
        [ShadowingAttribute("Timeout")]
        int Timeout
        {
            [ShadowingAttribute("get_Timeout@0")]
            get;
            [ShadowingAttribute("set_Timeout@1")]
            set;
        }

        /// Provides access to interface property StreamingCallback
        [ShadowingAttribute("StreamingCallback")]
        Action<StreamContent> StreamingCallback
        {
            [ShadowingAttribute("get_StreamingCallback@0")]
            get;
            [ShadowingAttribute("set_StreamingCallback@1")]
            set;
        }

        /// Provides access to interface property CloseStream
        [ShadowingAttribute("CloseStream")]
        bool CloseStream
        {
            [ShadowingAttribute("get_CloseStream@0")]
            get;
            [ShadowingAttribute("set_CloseStream@1")]
            set;
        }

        /// Provides access to interface property StreamingUserName
        [ShadowingAttribute("StreamingUserName")]
        string StreamingUserName
        {
            [ShadowingAttribute("get_StreamingUserName@0")]
            get;
            [ShadowingAttribute("set_StreamingUserName@1")]
            set;
        }

        /// Provides access to interface property StreamingPassword
        [ShadowingAttribute("StreamingPassword")]
        string StreamingPassword
        {
            [ShadowingAttribute("get_StreamingPassword@0")]
            get;
            [ShadowingAttribute("set_StreamingPassword@1")]
            set;
        }

        /// Provides access to interface property AsyncCallback
        [ShadowingAttribute("AsyncCallback")]
        Delegate AsyncCallback
        {
            [ShadowingAttribute("get_AsyncCallback@0")]
            get;
            [ShadowingAttribute("set_AsyncCallback@1")]
            set;
        }

        #endregion

        #region Methods

        /// Provides access to interface method ExecuteTwitter
        [ShadowingAttribute("ExecuteTwitter@3")]
        string ExecuteTwitter<T>(string url, Dictionary<string, string> parameters, IRequestProcessor<T> reqProc);
        /// Provides access to interface method PostTwitterFile
        [ShadowingAttribute("PostTwitterFile@4")]
        string PostTwitterFile<T>(string filePath, Dictionary<string, string> parameters, string url, IRequestProcessor<T> reqProc);
        /// Provides access to interface method PostTwitterImage
        [ShadowingAttribute("PostTwitterImage@6")]
        string PostTwitterImage<T>(byte[] image, Dictionary<string, string> parameters, string url, string fileName, string imageType, IRequestProcessor<T> reqProc);
        /// Provides access to interface method QueryTwitter
        [ShadowingAttribute("QueryTwitter@2")]
        string QueryTwitter<T>(string url, IRequestProcessor<T> reqProc);
        /// Provides access to interface method QueryTwitterStream
        [ShadowingAttribute("QueryTwitterStream@1")]
        string QueryTwitterStream(string url);
        /// Provides access to interface method add_UploadProgressChanged
        [ShadowingAttribute("add_UploadProgressChanged@1")]
        void add_UploadProgressChanged(EventHandler<TwitterProgressEventArgs> value);
        /// Provides access to interface method remove_UploadProgressChanged
        [ShadowingAttribute("remove_UploadProgressChanged@1")]
        void remove_UploadProgressChanged(EventHandler<TwitterProgressEventArgs> value);
        #endregion
    }
}
