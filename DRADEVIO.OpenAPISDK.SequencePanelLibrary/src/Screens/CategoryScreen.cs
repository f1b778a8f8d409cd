using System.Linq;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// Defines the CategoryScreen.
    /// </summary>
    public class CategoryScreen : PanelScreen
    {
        /// <summary>
        /// Represents ButtonSize.
        /// </summary>
        private ButtonSize m_ButtonSize;
        
        /// <summary>
        /// Represents LinkButton.
        /// </summary>
        private LinkButton m_LinkButton;

        /// <summary>
        /// Represents CatergoryControls.
        /// </summary>
        private CategoryControlCollection m_CategoryControls;

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public CategoryScreen()
            : this("Category", "Category Screen")
        {
        }

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public CategoryScreen(string id, string message)
            : this(id, message, false)
        {
        }

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public CategoryScreen(string id, string message, bool enableLinkButton)
            : base(id, message)
        {
            m_Type = PanelScreenType.Category;
            m_DataType = PanelScreenDataType.Category;
           
            // Create Button Size
            m_ButtonSize = ButtonSize.Large;

            // Create LinkButton
            m_LinkButton = new LinkButton("Link", "Link");
            // The link button is created in every case and only its Enable flag depends on the
            // argument.
            m_LinkButton.Enable = enableLinkButton;

            // Create CategoryControls
            m_CategoryControls = new CategoryControlCollection();
        }

        /// <summary>
        /// Gets the NextScreenID from the specified controlID
        /// </summary>
        public override string GetNextScreenID(string controlID)
        {
            // The link button is checked before the category controls, so a category with the ID
            // "Link" is never reached.
            if (m_LinkButton != null && m_LinkButton.ID == controlID)
            {
                return m_LinkButton.NextScreenID;
            }

            if (m_CategoryControls != null)
            {
                foreach (CategoryControl categoryControl in m_CategoryControls)
                {
                    if (categoryControl.ID == controlID)
                    {
                        return categoryControl.NextScreenID;
                    }
                }
            }

            return null;
        }


        #region "Property"
        /// <summary>
        /// Gets and sets a ButtonSize.
        /// </summary>
        public ButtonSize ButtonSize
        {
            get { return m_ButtonSize; }
            set { m_ButtonSize = value; }
        }

        /// <summary>
        /// Gets LinkButton.
        /// </summary>
        public LinkButton LinkButton 
        {
            get { return m_LinkButton; }
        }

        /// <summary>
        /// Gets CategoryControls.
        /// </summary>
        public CategoryControlCollection CategoryControls
        {
            get { return m_CategoryControls; }
        }
        #endregion
    } // CategoryScreen
}
