/*
 * Reads one named theme from an XML file and turns its image paths into Bitmap objects: form
 * parts, backgrounds and per-state button images, gathered on a PlatformSkinEntity exposed as
 * Skin. Each constructor passes a theme name to ChangeSkin, which calls GetSkin and stores
 * whatever comes back. Skin is therefore filled as soon as the object exists, and each later
 * ChangeSkin call replaces it wholesale. GetSkin finds the theme element under the StyleSkin root,
 * walks its child elements, and maps each recognised element's attributes onto members of a fresh
 * entity.
 */
using System.Drawing;
using System.Xml;
using PlatFormEntities;
using System.IO;

namespace GalleVio
{
    /// <summary>
    /// Holds no state besides Skin; every theme switch rereads the XML file and the image files
    /// from disk rather than reusing an earlier result.
    /// </summary>
    public class PlatformSkin
    {
        /// <summary>
        /// Uses "Blue", so Skin.xml needs a Blue element under StyleSkin for this constructor to
        /// yield a non-null Skin.
        /// </summary>
        public PlatformSkin()
        {
            this.ChangeSkin("Blue");
        }

        /// <summary>
        /// The name passed here becomes an XML element name in the lookup, so it must match the
        /// theme element exactly, including case.
        /// </summary>
        public PlatformSkin(string skinType)
        {
            this.ChangeSkin(skinType);
        }

        /// <summary>
        /// Has three outcomes. It returns null when the file, root element or theme element is
        /// missing, and a fully read entity when the loop finishes. When any step inside the try
        /// throws, it returns the entity holding only the images assigned before the failure. The
        /// default "Blue" applies only to calls that omit the argument; ChangeSkin always passes
        /// one.
        /// </summary>
        private PlatformSkinEntity GetSkin(string skinType = "Blue")
        {
            // Created before the try so the catch can hand back the partly filled object instead
            // of null.
            var entity = new PlatformSkinEntity();
            // A relative path, so it resolves against the process's current working directory;
            // image paths inside the file are resolved the same way by the Bitmap constructor.
            var skinFile = ".//Skin.xml";
            // With no resolver set, loading does not fetch external resources such as DTDs or
            // entities referenced by the file.
            var xDoc = new XmlDocument { XmlResolver = null };
            try
            {
                // A missing file yields null. A malformed file behaves differently: Load throws,
                // control goes to the catch, and an empty entity is returned instead.
                if (!File.Exists(skinFile)) return null;

                xDoc.Load(skinFile);

                // The root must be named exactly StyleSkin; any other root is treated the same as
                // a missing theme.
                if (xDoc.DocumentElement == null || xDoc.DocumentElement.Name != "StyleSkin")
                    return null;

                // The theme name is concatenated into an XPath expression, so "Green" gives
                // "StyleSkin/Green", which selects the first Green child of the root; later
                // elements with the same name are ignored. A name that is not a valid XPath step
                // makes this call throw, and the catch then returns the still-empty entity.
                var styleSkin = xDoc.SelectSingleNode("StyleSkin/" + skinType);
                if (styleSkin == null) return null;

                // Each child is cast to XmlElement. A non-element child such as an XML comment
                // makes the cast throw, which stops the loop and returns the images loaded so far.
                foreach (XmlElement node in styleSkin.ChildNodes)
                {
                    // Element names are matched case-sensitively, and unknown names fall through
                    // with no effect. If the same name appears twice, the later element's images
                    // overwrite the earlier ones.
                    switch (node.Name)
                    {
                        case "FormTop":
                            // GetAttribute returns an empty string for a missing attribute, so
                            // absent, empty or whitespace-only values leave the member as the
                            // entity already holds it. A non-blank path to a file that cannot be
                            // opened as an image throws and ends the whole load.
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("image")))
                            {
                                entity.FormTop = new Bitmap(node.GetAttribute("image"));
                            }

                            break;
                        case "FormTitle":
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("image")))
                            {
                                entity.FormTitle = new Bitmap(node.GetAttribute("image"));
                            }
                            
                            break;
                        // The normalImage and moveImage attributes fill NormalImage and MoveImage
                        // on the matching member, each checked on its own, so an element may
                        // supply either, both or neither.
                        case "pctSkin":
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("normalImage")))
                            {
                                entity.ChangeSkin.NormalImage = new Bitmap(node.GetAttribute("normalImage"));
                            }
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("moveImage")))
                            {
                                entity.ChangeSkin.MoveImage = new Bitmap(node.GetAttribute("moveImage"));
                            }
                            break;
                        case "pctHelp":
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("normalImage")))
                            {
                                entity.Help.NormalImage = new Bitmap(node.GetAttribute("normalImage"));
                            }
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("moveImage")))
                            {
                                entity.Help.MoveImage = new Bitmap(node.GetAttribute("moveImage"));
                            }
                            break;
                        case "pctSetting":
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("normalImage")))
                            {
                                entity.Setting.NormalImage = new Bitmap(node.GetAttribute("normalImage"));
                            }
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("moveImage")))
                            {
                                entity.Setting.MoveImage = new Bitmap(node.GetAttribute("moveImage"));
                            }
                            break;
                        case "pctMin":
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("normalImage")))
                            {
                                entity.FormMin.NormalImage = new Bitmap(node.GetAttribute("normalImage"));
                            }
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("moveImage")))
                            {
                                entity.FormMin.MoveImage = new Bitmap(node.GetAttribute("moveImage"));
                            }
                            break;
                        case "pctMax":
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("normalImage")))
                            {
                                entity.FormMax.NormalImage = new Bitmap(node.GetAttribute("normalImage"));
                            }
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("moveImage")))
                            {
                                entity.FormMax.MoveImage = new Bitmap(node.GetAttribute("moveImage"));
                            }
                            break;
                        case "pctNormal":
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("normalImage")))
                            {
                                entity.FormNormal.NormalImage = new Bitmap(node.GetAttribute("normalImage"));
                            }
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("moveImage")))
                            {
                                entity.FormNormal.MoveImage = new Bitmap(node.GetAttribute("moveImage"));
                            }
                            break;
                        case "pctClose":
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("normalImage")))
                            {
                                entity.FormClose.NormalImage = new Bitmap(node.GetAttribute("normalImage"));
                            }
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("moveImage")))
                            {
                                entity.FormClose.MoveImage = new Bitmap(node.GetAttribute("moveImage"));
                            }
                            break;
                        case "pctNotice":
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("normalImage")))
                            {
                                entity.FormNotice.NormalImage = new Bitmap(node.GetAttribute("normalImage"));
                            }
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("moveImage")))
                            {
                                entity.FormNotice.MoveImage = new Bitmap(node.GetAttribute("moveImage"));
                            }
                            break;
                        // Only normalImage is read for this element; a moveImage attribute here is
                        // ignored.
                        case "pctCpinfoBtn":
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("normalImage")))
                            {
                                entity.EnterpriseInfo.NormalImage = new Bitmap(node.GetAttribute("normalImage"));
                            }
                            break;
                        // Background and form-part elements use a single image attribute, unlike
                        // the button elements with per-state attributes.
                        case "pctCpinfo":
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("image")))
                            {
                                entity.EnterpriseInfoBackground = new Bitmap(node.GetAttribute("image"));
                            }
                            break;
                        case "FormBottom":
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("image")))
                            {
                                entity.FormBottom = new Bitmap(node.GetAttribute("image"));
                            }
                            break;
                        case "pctContactUsBtn":
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("normalImage")))
                            {
                                entity.ContactUs.NormalImage = new Bitmap(node.GetAttribute("normalImage"));
                            }
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("moveImage")))
                            {
                                entity.ContactUs.MoveImage = new Bitmap(node.GetAttribute("moveImage"));
                            }
                            break;
                        case "pctContactUs":
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("image")))
                            {
                                entity.ContactUsBackground = new Bitmap(node.GetAttribute("image"));
                            }
                            break;
                        // Tab elements read normalImage and focusImage instead of moveImage; a
                        // moveImage attribute here is ignored.
                        case "pctTabSetting":
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("normalImage")))
                            {
                                entity.TabSetting.NormalImage = new Bitmap(node.GetAttribute("normalImage"));
                            }
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("focusImage")))
                            {
                                entity.TabSetting.FocusImage = new Bitmap(node.GetAttribute("focusImage"));
                            }
                            break;
                        case "pctTabSysinfo":
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("normalImage")))
                            {
                                entity.TabSystemInfo.NormalImage = new Bitmap(node.GetAttribute("normalImage"));
                            }
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("focusImage")))
                            {
                                entity.TabSystemInfo.FocusImage = new Bitmap(node.GetAttribute("focusImage"));
                            }
                            break;
                        // These two buttons read up to four state images, each set independently,
                        // so a node may supply any subset.
                        case "btnSave":
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("normalImage")))
                            {
                                entity.SaveSetting.NormalImage = new Bitmap(node.GetAttribute("normalImage"));
                            }
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("moveImage")))
                            {
                                entity.SaveSetting.MoveImage = new Bitmap(node.GetAttribute("moveImage"));
                            }
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("clickImage")))
                            {
                                entity.SaveSetting.ClickImage = new Bitmap(node.GetAttribute("clickImage"));
                            }
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("focusImage")))
                            {
                                entity.SaveSetting.FocusImage = new Bitmap(node.GetAttribute("focusImage"));
                            }
                            break;
                        case "btnSelectFile":
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("normalImage")))
                            {
                                entity.BrowseFile.NormalImage = new Bitmap(node.GetAttribute("normalImage"));
                            }
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("moveImage")))
                            {
                                entity.BrowseFile.MoveImage = new Bitmap(node.GetAttribute("moveImage"));
                            }
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("clickImage")))
                            {
                                entity.BrowseFile.ClickImage = new Bitmap(node.GetAttribute("clickImage"));
                            }
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("focusImage")))
                            {
                                entity.BrowseFile.FocusImage = new Bitmap(node.GetAttribute("focusImage"));
                            }
                            break;
                        case "FormAbout":
                            if (!string.IsNullOrWhiteSpace(node.GetAttribute("image")))
                            {
                                entity.FormAbout = new Bitmap(node.GetAttribute("image"));
                            }
                            break;
                    }
                }
            }
            catch
            {
                // Because the entity is returned here rather than null, a non-null Skin does not
                // show whether the load stopped early; a null Skin comes only from the three
                // not-found checks.
                return entity;
            }
            // Reached once every child element has been processed without an exception.
            return entity;
        }

        /// <summary>
        /// Assigns the result even when GetSkin returns null, so a failed lookup clears a
        /// previously loaded theme instead of keeping it.
        /// </summary>
        public void ChangeSkin(string skinType)
        {
            this.Skin = this.GetSkin(skinType);
        }

        /// <summary>
        /// The images loaded by the latest ChangeSkin call; null when that theme could not be found.
        /// </summary>
        public PlatformSkinEntity Skin { get; private set; }
    }
}
