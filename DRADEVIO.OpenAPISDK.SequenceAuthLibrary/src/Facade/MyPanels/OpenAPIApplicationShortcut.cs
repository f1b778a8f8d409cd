/*
 * Holds a shortcut to an OpenAPI application, identified by its registration name, and maps it to
 * and from the ShortCut interface object. ToShortCut lets ShortcutInfo build the common part and
 * then nests the name under OpenAPIApplication and OpenAPIApplicationRegistration. Parse lets the
 * base read the common part and takes the name back only when both nested levels are present. The
 * parameterless constructor uses the literal "OpenAPIApplication" as the name.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.MyPanels
{
    /// <summary>
    /// OpenAPIアプリケーションショートカットビジネスロジック
    /// </summary>
    public class OpenAPIApplicationShortcut : ShortcutInfo
    {
        #region Member Fields

        /// <summary>アプリケーション登録名</summary>
        private string m_ApplicationRegistrationName;

        #endregion

        #region Constructors
        /// <summary>
        /// OpenAPIApplicationShortcutを新しいインスタンスを初期化する。
        /// </summary>
        public OpenAPIApplicationShortcut()
            : this("OpenAPIApplication")
        {
        }

        /// <summary>
        /// OpenAPIApplicationShortcutを新しいインスタンスを初期化する。
        /// </summary>
        public OpenAPIApplicationShortcut(string applicationRegistrationName)
            : base(ShortcutType.OpenAPIApplication)
        {
            this.m_ApplicationRegistrationName = applicationRegistrationName;
        }

        #endregion

        #region Public method
        public override ShortCut ToShortCut()
        {
            ShortCut shortCut = base.ToShortCut();
            shortCut.OpenAPIApplication = new OpenAPIApplication();
            // Both nested objects are created on every call, so the name always has a container,
            // even when it is null.
            shortCut.OpenAPIApplication.OpenAPIApplicationRegistration = new OpenAPIApplicationRegistration();
            shortCut.OpenAPIApplication.OpenAPIApplicationRegistration.Name = this.m_ApplicationRegistrationName;
            return shortCut;
        }
        public override void Parse(ShortCut source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            base.Parse(source);

            // Both levels are checked because either may be absent in the parsed object. If either
            // is absent, the name already held is kept.
            if (source.OpenAPIApplication != null && source.OpenAPIApplication.OpenAPIApplicationRegistration != null)
            {
                // The name is copied as it stands, with no parsing, so this step cannot throw. A
                // null name in the source replaces the current one.
                this.m_ApplicationRegistrationName = source.OpenAPIApplication.OpenAPIApplicationRegistration.Name;
            }
        }
        #endregion

        #region properties
        public string ApplicationRegistrationName
        {
            get { return this.m_ApplicationRegistrationName; }
            set { this.m_ApplicationRegistrationName = value; }
        }
        #endregion
    }
}
