/*
 * Holds one copy-function shortcut and maps it to and from the ShortCut interface object.
 * ToShortCut lets ShortcutInfo build the common part, then adds a CopyFunction section that
 * carries the function as a numeric string. Parse lets the base read the common part, then reads
 * that section back when it exists. The parameterless constructor starts from Color.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
    /// <summary>
    /// コピー機能ショートカットビジネスロジック
    /// </summary>
    public class CopyFunctionShortcut : ShortcutInfo
    {
        #region Member Fields

        /// <summary>コピー機能</summary>
        private CopyFunctionShortcutType m_CopyFunction;

        #endregion

        #region Constructors
        /// <summary>
        /// CopyFunctionShortcutを新しいインスタンスを初期化する。
        /// </summary>
        public CopyFunctionShortcut()
            : this(CopyFunctionShortcutType.Color)
        {
        }

        /// <summary>
        /// CopyFunctionShortcutを新しいインスタンスを初期化する。
        /// </summary>
        public CopyFunctionShortcut(CopyFunctionShortcutType function)
            : base(ShortcutType.CopyFunction)
        {
            this.m_CopyFunction = function;
        }
        #endregion

        #region Public method
        public override ShortCut ToShortCut()
        {
            // The base call comes first so that the common shortcut fields exist before the
            // copy-specific section is attached.
            ShortCut shortCut = base.ToShortCut();
            shortCut.CopyFunction = new CopyFunction();
            // The value is stored as the decimal text of the enum's underlying number, which Parse
            // reverses with int.Parse.
            shortCut.CopyFunction.Type = ((int)this.m_CopyFunction).ToString();
            return shortCut;
        }

        public override void Parse(ShortCut source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            base.Parse(source);

            if (source.CopyFunction != null)
            {
                // When the CopyFunction section is missing, the current value is kept. A missing
                // or non-numeric Type makes int.Parse throw, and the cast accepts any integer.
                this.m_CopyFunction = (CopyFunctionShortcutType)int.Parse(source.CopyFunction.Type);
            }
        }
        #endregion

        #region properties
        public CopyFunctionShortcutType CopyFunction
        {
            get { return this.m_CopyFunction; }
            set { this.m_CopyFunction = value; }
        }
        #endregion
    }
}
