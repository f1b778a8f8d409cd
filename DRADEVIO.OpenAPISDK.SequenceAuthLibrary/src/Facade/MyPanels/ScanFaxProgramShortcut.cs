/*
 * Holds a scan or fax program shortcut: a program number and a custom icon. ToShortCut first
 * obtains the common ShortCut from ShortcutInfo and then attaches a ScanFaxProgramMemory section
 * holding both values as decimal strings. Parse validates the source, lets the base read the
 * common fields, and reads that section back only if it exists. The parameterless constructor uses
 * program 0 and ShortcutIconType.None.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
    /// <summary>
    /// スキャン・ファクスプログラムショートカットビジネスロジック
    /// </summary>
    public class ScanFaxProgramShortcut : ShortcutInfo
    {
        #region Member Fields

        /// <summary>プログラム番号</summary>
        private int m_ProgramNo;
        /// <summary>カスタムアイコンのＩＤ</summary>
        private ShortcutIconType m_ShortcutIcon;

        #endregion

        #region Constructors
        /// <summary>
        /// ScanFaxProgramShortcutを新しいインスタンスを初期化する。
        /// </summary>
        public ScanFaxProgramShortcut()
            : this(0, ShortcutIconType.None)
        {
        }

        /// <summary>
        /// ScanFaxProgramShortcutを新しいインスタンスを初期化する。
        /// </summary>
        public ScanFaxProgramShortcut(int programNo, ShortcutIconType shortCutIcon)
            : base(ShortcutType.ScanFaxProgram)
        {
            this.m_ProgramNo = programNo;
            this.m_ShortcutIcon = shortCutIcon;
        }

        #endregion

        #region Public method
        public override ShortCut ToShortCut()
        {
            ShortCut shortCut = base.ToShortCut();
            shortCut.ScanFaxProgramMemory = new ScanFaxProgramMemory();
            // The number is written as plain decimal text; program 7 becomes "7", and Parse turns
            // it back into 7.
            shortCut.ScanFaxProgramMemory.No = this.m_ProgramNo.ToString();
            // The icon goes out as its underlying integer, which matches the int.Parse and cast in
            // Parse.
            shortCut.ScanFaxProgramMemory.ShortCutIcon = ((int)this.m_ShortcutIcon).ToString();
            return shortCut;
        }

        public override void Parse(ShortCut source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            base.Parse(source);

            if (source.ScanFaxProgramMemory != null)
            {
                // The program number is stored before the icon text is parsed. A FormatException
                // or ArgumentNullException from the icon therefore leaves the new number with the
                // old icon. Without the section, both values stay as they were.
                this.m_ProgramNo = int.Parse(source.ScanFaxProgramMemory.No);
                this.m_ShortcutIcon = (ShortcutIconType)int.Parse(source.ScanFaxProgramMemory.ShortCutIcon);
            }
        }
        #endregion

        #region properties
        public int ProgramNo
        {
            get { return this.m_ProgramNo; }
            set { this.m_ProgramNo = value; }
        }

        public ShortcutIconType ShortcutIcon
        {
            get { return this.m_ShortcutIcon; }
            set { this.m_ShortcutIcon = value; }
        }
        #endregion
    }
}
