/*
 * A base shortcut type and one derived type convert to and from the OpenAPI ShortCut element. The
 * base writes and reads the shortcut type as an integer string. The Scan & Fax subclass calls the
 * base first, then adds or reads a ScanFaxFunction child holding its function, also as an integer
 * string.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels {
    /// <summary>
    /// ショートカット情報の基底クラスです。
    /// </summary>
    public abstract class ShortcutInfo {
        /// <summary>
        /// Set by the constructor, then overwritten by Parse with the received value.
        /// </summary>
        private ShortcutType m_Type;

        /// <summary>
        /// ショートカットタイプを指定して，このクラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="type">ショートカットタイプ。</param>
        public ShortcutInfo(ShortcutType type) {
            m_Type = type;
        }

        /// <summary>
        /// ShortCutに変換します。
        /// </summary>
        /// <returns>ShortCut情報</returns>
        public virtual ShortCut ToShortCut() {
            ShortCut ret = new ShortCut();
            // The enum's underlying integer is sent as text. Parse reverses this with int.Parse,
            // which throws on a null or non-numeric value.
            ret.ShortCutType = ((int)m_Type).ToString();
            return ret;
        }

        /// <summary>
        /// ShortCutを解析します。
        /// </summary>
        /// <param name="source">解析するShortCut</param>
        public virtual void Parse(ShortCut source) {
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            // The cast accepts any integer, including one that is not a defined ShortcutType
            // member.
            m_Type = (ShortcutType)int.Parse(source.ShortCutType);
        }

        /// <summary>
        /// ショートカットタイプ
        /// </summary>
        public ShortcutType Type {
            get { return m_Type; }
            set { m_Type = value; }
        }
    }

    /// <summary>
    /// Scan＆Fax機能ショートカットを表わすクラス。
    /// </summary>
    public class ScanFaxFunctionShortcut : ShortcutInfo {
        private ScanFaxFunctionShortcutType m_ScanFaxFunction;

        /// <summary>
        /// Chains to the typed constructor, so the type becomes ScanFaxFunction and the function
        /// becomes ScanSetting.
        /// </summary>
        public ScanFaxFunctionShortcut() : this(ScanFaxFunctionShortcutType.ScanSetting) {
            m_ScanFaxFunction = ScanFaxFunctionShortcutType.ScanSetting;
        }

        /// <summary>
        /// ショートカットの対象とするScan＆Fax機能を指定して、このクラスを初期化します。
        /// </summary>
        /// <param name="function">ショートカットの対象とするScan＆Fax機能。</param>
        public ScanFaxFunctionShortcut(ScanFaxFunctionShortcutType function) : base(ShortcutType.ScanFaxFunction) {
            m_ScanFaxFunction = function;
        }

        /// <summary>
        /// ShortCutに変換します。
        /// </summary>
        /// <returns>ShortCut情報</returns>
        public override ShortCut ToShortCut() {
            // Starts from the base element, so ShortCutType is already set before the
            // ScanFaxFunction child is added.
            ShortCut ret = base.ToShortCut();
            ret.ScanFaxFunction = new ScanFaxFunction();
            ret.ScanFaxFunction.Type = ((int)m_ScanFaxFunction).ToString();
            return ret;
        }

        /// <summary>
        /// ShortCutを解析します。
        /// </summary>
        /// <param name="source">解析するShortCut</param>
        public override void Parse(ShortCut source) {
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            // The base call replaces Type with the received value, which need not be
            // ScanFaxFunction.
            base.Parse(source);
            // A missing ScanFaxFunction child keeps the current function, which is ScanSetting for
            // a new instance.
            if (source.ScanFaxFunction != null) {
                m_ScanFaxFunction = (ScanFaxFunctionShortcutType)int.Parse(source.ScanFaxFunction.Type);
            }
        }

        /// <summary>
        /// ショートカットの対象とするScan＆Fax機能を取得または設定します。
        /// </summary>
        public ScanFaxFunctionShortcutType ScanFaxFunction {
            get { return m_ScanFaxFunction; }
            set { m_ScanFaxFunction = value; }
        }
    }
}
