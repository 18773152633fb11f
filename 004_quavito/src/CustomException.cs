/*
 * An application exception identified by a message code rather than a message text, with an
 * optional replacement string and an optional inner exception.
 */
using System;

namespace quavito
{
    public class CustomException : Exception
    {
        private Exception ex;

        private string sMsgCd;
        public string MsgCd
        {
            get { return sMsgCd; }
        }

        private string sMsgReplace;
        public string MsgReplace
        {
            get { return sMsgReplace;}
            set { sMsgReplace = value; }
        }

        /// <summary>
        /// The base message is null, so Message falls back to the framework's default text and the
        /// identifying code lives only in MsgCd.
        /// </summary>
        public CustomException(string sMsgCd, Exception ex, string replace) : base(null, ex)
        {
            this.ex = ex;
            this.sMsgCd = sMsgCd;
            MsgReplace = replace;
        }

        /// <summary>
        /// Chains to the full constructor with no inner exception and no replacement text.
        /// </summary>
        public CustomException(string sMsgCd) : this(sMsgCd, null, null)
        {
            this.ex = null;
            this.sMsgCd = sMsgCd;
            MsgReplace = null;
        }

        public CustomException(string sMsgCd, string replace) : this(sMsgCd, null, replace)
        {
            this.ex = null;
            this.sMsgCd = sMsgCd;
            MsgReplace = replace;
        }

    }
}
