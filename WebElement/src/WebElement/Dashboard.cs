/*
 * Holds navigation data for a generated menu. Dashboard carries the settings of one page entry:
 * title, file name, type, parent menu, menu Guid, description, custom image, icon, transition and
 * comments. It can also carry a single menu level with its text. TheMenusItems pairs a level and a
 * parent menu with a StringBuilder and sub-menu details. Both types only store values through
 * constructors and properties, with no validation or logic between them.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace WebElement
{
    /// <summary>
    /// Mutable record with two shapes: the page constructors fill every page setting, while the
    /// three-argument constructor fills only level, parent and menu text.
    /// </summary>
    class Dashboard
    {
        string navigationTitle;
        string pageFileName;
        int parentMenu;
        Guid menuId;
        int fileType;
        /// <summary>
        /// Holds a page id in the page constructors but the level in the three-argument
        /// constructor; both are read back through ID.
        /// </summary>
        int Id;
        string fileTypeText;
        /// <summary>
        /// Empty after the first constructor and replaced by the third, so only the three-argument
        /// constructor leaves it null.
        /// </summary>
        string comments;
        int fileIndex;
        bool showMenuDescription;
        /// <summary>
        /// Only the three-argument constructor assigns this, so page entries report a null
        /// MenuItems unless it is set later.
        /// </summary>
        StringBuilder menuItems;
        string menuDescription;
        bool showCustomImageOnMenu;
        string menuCustomImage;
        int icon;
        /// <summary>
        /// Overwritten by both page constructors, so the initial value of 1 survives only through
        /// the three-argument constructor.
        /// </summary>
        int pageTransition = 1;
        bool fileIsInMenu;

        /// <summary>
        /// Copies each argument as given and sets comments to an empty string so Comments is not
        /// null for page entries.
        /// </summary>
        public Dashboard(string navigationTitle, int fileType, int fileIndex, int parentMenu, Guid menuId, int Id, string pageFileName, bool showMenuDescription, string menuDescription, bool showCustomImageOnMenu, string menuCustomImage, int icon, int pageTransition, bool fileIsInMenu, string fileTypeText)
        {
            this.navigationTitle = navigationTitle;
            this.fileType = fileType;
            this.fileIndex = fileIndex;
            this.parentMenu = parentMenu;
            this.menuId = menuId;
            this.Id = Id;
            this.pageFileName = pageFileName;
            this.comments = string.Empty;
            this.showMenuDescription = showMenuDescription;
            this.menuDescription = menuDescription;
            this.showCustomImageOnMenu = showCustomImageOnMenu;
            this.menuCustomImage = menuCustomImage;
            this.icon = icon;
            this.pageTransition = pageTransition;
            this.fileIsInMenu = fileIsInMenu;
            this.fileTypeText = fileTypeText;
        }

        /// <summary>
        /// Stores level in Id; all other strings stay null, menuId stays Guid.Empty, numeric fields
        /// stay 0 and pageTransition stays 1.
        /// </summary>
        public Dashboard(int level, int parentMenu, StringBuilder menuItems)
        {
            this.MenuItems = menuItems;
            this.parentMenu = parentMenu;
            this.Id = level;
        }

        /// <summary>
        /// Chains to the first constructor, then replaces its empty comments with the argument;
        /// note that comments comes before fileTypeText in this parameter list.
        /// </summary>
        public Dashboard(string pageTitle, int fileType, int fileIndex, int parentMenu, Guid menuId, int Id, string pageFileName, bool showMenuDescription, string menuDescription, bool showCustomImageOnMenu, string menuCustomImage, int icon, int pageTransition, bool fileIsInMenu, string comments, string fileTypeText)
            : this(pageTitle, fileType, fileIndex, parentMenu, menuId, Id, pageFileName, showMenuDescription, menuDescription, showCustomImageOnMenu, menuCustomImage, icon, pageTransition, fileIsInMenu, fileTypeText)
        {
            this.comments = comments;
        }

        public string FileTypeText
        {
            get { return fileTypeText; }
            set
            {
                // The early return only skips writing an equal value; nothing else happens on
                // change, so the result matches a plain setter.
                if (fileTypeText == value)
                    return;
                fileTypeText = value;
            }
        }
        public bool FileIsInMenu
        {
            get { return fileIsInMenu; }
            set
            {
                if (fileIsInMenu == value)
                    return;
                fileIsInMenu = value;
            }
        }

        /// <summary>
        /// Returns the same StringBuilder reference that was stored, so appending through it
        /// changes the builder the caller passed in.
        /// </summary>
        public StringBuilder MenuItems
        {
            get
            {
                return menuItems;
            }

            set
            {
                menuItems = value;
            }
        }
        public bool ShowMenuDescription
        {
            get
            {
                return showMenuDescription;
            }

            set
            {
                showMenuDescription = value;
            }
        }

        public int PageTransition
        {
            get
            {
                return pageTransition;
            }

            set
            {
                pageTransition = value;
            }
        }

        public int Icon
        {
            get
            {
                return icon;
            }

            set
            {
                icon = value;
            }
        }

        public bool ShowCustomImageOnMenu
        {
            get
            {
                return showCustomImageOnMenu;
            }

            set
            {
                showCustomImageOnMenu = value;
            }
        }

        public string MenuCustomImage
        {
            get
            {
                return menuCustomImage;
            }

            set
            {
                menuCustomImage = value;
            }
        }

        public string NavigationTitle
        {
            get
            {
                return navigationTitle;
            }

            set
            {
                navigationTitle = value;
            }
        }


        public string MenuDescription
        {
            get
            {
                return menuDescription;
            }

            set
            {
                menuDescription = value;
            }
        }

        public string PageFileName
        {
            get
            {
                return pageFileName;
            }

            set
            {
                pageFileName = value;
            }
        }

        public int ParentMenu
        {
            get
            {
                return parentMenu;
            }

            set
            {
                parentMenu = value;
            }
        }

        /// <summary>
        /// Exposes the Id field, which is a level rather than a page id when the three-argument
        /// constructor was used.
        /// </summary>
        public int ID
        {
            get
            {
                return Id;
            }

            set
            {
                Id = value;
            }
        }

        public Guid MenuId
        {
            get
            {
                return menuId;
            }

            set
            {
                menuId = value;
            }
        }

        public int FileType
        {
            get
            {
                return fileType;
            }

            set
            {
                fileType = value;
            }
        }

        public string Comments
        {
            get
            {
                return comments;
            }

            set
            {
                comments = value;
            }
        }

        public int FileIndex
        {
            get
            {
                return fileIndex;
            }

            set
            {
                fileIndex = value;
            }
        }
    }

    /// <summary>
    /// Record for one menu level: its level, its parent, the accumulated menu text and whether it
    /// has sub-menus.
    /// </summary>
    class TheMenusItems
    {
        string pageTitle;
        int parentMenu;
        int Id;
        StringBuilder menuItems;
        bool hasSubMenu;
        string subMenus;

        /// <summary>
        /// Sets subMenus to an empty string so SubMenus is not null; pageTitle is not set by either
        /// constructor and stays null until PageTitle is assigned.
        /// </summary>
        public TheMenusItems(int level, int parentMenu, StringBuilder menuItems, bool hasSubMenu)
        {
            this.MenuItems = menuItems;
            this.parentMenu = parentMenu;
            this.Id = level;
            this.subMenus = string.Empty;
            this.hasSubMenu = hasSubMenu;
        }
        /// <summary>
        /// The caller supplies hasSubMenu and subMenus separately; nothing checks that the flag
        /// matches whether the string is empty.
        /// </summary>
        public TheMenusItems(int level, int parentMenu, StringBuilder menuItems, bool hasSubMenu, string subMenus)
        {
            this.MenuItems = menuItems;
            this.parentMenu = parentMenu;
            this.Id = level;
            this.subMenus = subMenus;
            this.hasSubMenu = hasSubMenu;
        }
        /// <summary>
        /// StringBuilder is a reference type, so this property shares the caller's builder rather
        /// than holding a copy.
        /// </summary>
        public StringBuilder MenuItems
        {
            get
            {
                return menuItems;
            }

            set
            {
                menuItems = value;
            }
        }


        public string PageTitle
        {
            get
            {
                return pageTitle;
            }

            set
            {
                pageTitle = value;
            }
        }

        /// <summary>
        /// Null only if null was passed to the five-argument constructor or assigned here.
        /// </summary>
        public string SubMenus
        {
            get
            {
                return subMenus;
            }
            set
            {
                subMenus = value;
            }
        }

        public bool HasSubMenu
        {
            get
            {
                return hasSubMenu;
            }

            set
            {
                hasSubMenu = value;
            }
        }

        public int ParentMenu
        {
            get
            {
                return parentMenu;
            }

            set
            {
                parentMenu = value;
            }
        }

        /// <summary>
        /// Returns the level passed to the constructor, stored in Id.
        /// </summary>
        public int ID
        {
            get
            {
                return Id;
            }

            set
            {
                Id = value;
            }
        }

    } 
}
