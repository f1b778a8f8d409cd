/*
 * Holds an error code and a description as strings, with Clone copying both and Equals comparing
 * both.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.ResultStatusNS {
    public class ErrorInfo {
        private string m_Code;
        private string m_Description;

        public ErrorInfo() {
        }

        public ErrorInfo Clone() {
            ErrorInfo ret = new ErrorInfo();
            ret.Code = this.m_Code;
            ret.Description = this.m_Description;
            return ret;
        }

        public Boolean Equals(ErrorInfo obj) {
            if (obj != null) {
                // The static string.Equals handles nulls itself: two nulls are equal, one null is
                // unequal, and otherwise the comparison is ordinal. This gives the same result as
                // the longer pairs of null checks in the other classes.
                if (!string.Equals(obj.Code, m_Code)) {
                    return false;
                }
                if (!string.Equals(obj.Description, m_Description)) {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string Code {
            get { return this.m_Code; }
            set { m_Code = value; }
        }

        public string Description {
            get { return this.m_Description; }
            set { m_Description = value; }
        }
    }
}
