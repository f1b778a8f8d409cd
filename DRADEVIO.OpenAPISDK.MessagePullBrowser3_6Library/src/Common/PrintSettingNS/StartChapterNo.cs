/*
 * Wraps one Value string, null until set, with a Clone that copies it and an Equals that is aware
 * of nulls.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    public class StartChapterNo
    {
        private string m_Value;

        public StartChapterNo()
        {
        }

        public StartChapterNo Clone()
        {
            StartChapterNo ret = new StartChapterNo();

            ret.Value = this.m_Value;

            return ret;
        }
        /// <summary>
        /// False for a null argument, true when both Values are null or equal ordinally, and false
        /// otherwise. The text is compared rather than a number, so "1" against "01" is false.
        /// </summary>
        public bool Equals(StartChapterNo obj)
        {
            if (obj != null)
            {
                if (this.m_Value == null && obj.Value != null ||
                     this.m_Value != null && obj.Value == null)
                {
                    return false;
                }
                if (this.m_Value != null && obj.Value != null &&
                     obj.Value.Equals(this.m_Value) == false)
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }
    }
}
