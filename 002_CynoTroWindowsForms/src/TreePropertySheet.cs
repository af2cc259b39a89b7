/*
 * Hosts a set of property pages behind a category tree on the left, with a row of OK, Cancel,
 * Apply and Help buttons below. BuildTree turns each page's backslash-separated category path into
 * nested nodes. Each page node is named with the page's index string so a selection can be mapped
 * back to its page, and category-only nodes are named "-1". Choosing a node asks the current page
 * to let go and the target page to activate, and then UpdateSelectedPage swaps the visible page
 * into the right-hand layout. Internal methods rebuild the tree or refresh the buttons when page
 * info, the page list or the modified state changes. The button handlers walk the pages in order
 * and stop at the first page that refuses.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.ComponentModel.Design;
using CynoTro.Windows.Forms.Design;

namespace CynoTro.Windows.Forms
{
    /// <summary>
    /// UserControl that shows one TreePropertyPage at a time, chosen through the tree, and drives
    /// the OK, Cancel, Apply and Help buttons of its parent form.
    /// </summary>
    [Designer(typeof(TreePropertySheetDesigner))]
    [DefaultProperty("Items")]
    [Docking(DockingBehavior.AutoDock)]
    [ToolboxItem(true)]
    public class TreePropertySheet : UserControl
    {
        /// <summary>
        /// Kinds of page info change reported to PageInfoChanged, which handles all three the same
        /// way by rebuilding the tree.
        /// </summary>
        internal enum TPPInfoChanged
        {
            CategoryPath,
            Title,
            Image
        }

        /// <summary>
        /// Kinds of collection change reported to OnPageCollectionEvent, which picks the selection
        /// update that follows each one.
        /// </summary>
        internal enum PageCollectionEvent
        {
            Insert,
            Update,
            Remove,
            RemoveAll
        }

        private bool pApplyButton;
        private bool pHelpButton;
        /// <summary>
        /// Once set by CancelToClose it stays true: it keeps Apply and Help disabled, and the OK
        /// button then shows CloseText.
        /// </summary>
        private bool pCancelToClose;

        private string pOKText = "OK";
        private string pCancelText = "Cancel";
        private string pApplyText = "Apply";
        private string pHelpText = "Help";
        private string pCloseText = "Close";


        /// <summary>
        /// Created on first access of Pages, so it is never read through this field directly.
        /// </summary>
        private TreePropertyPageCollection pTreePropertyPageCollection;
        /// <summary>
        /// Index into Pages of the page shown in row 1 of tlpTPP and selected in the tree.
        /// </summary>
        private int pSelectedPageIndex;
        private Image pDefaultPageImage;
        private Color pDefaultPageImageTransparentColor;
        /// <summary>
        /// True only while PageInfoChanged rebuilds the tree, so that tvCats_BeforeSelect ignores
        /// the selections BuildTree makes.
        /// </summary>
        private bool bLoading;



        public TreePropertySheet()
        {
            InitializeComponent();
            pApplyButton = true;
            pHelpButton = true;
            pCancelToClose = false;
            pDefaultPageImage = null;
            pDefaultPageImageTransparentColor = Color.Empty;
            
            // Copies the default texts onto the buttons so that their captions match the backing
            // fields.
            btnOK.Text = OKText;
            btnCancel.Text = CancelText;
            btnApply.Text = ApplyText;
            btnHelp.Text = HelpText;

        }

        /// <summary>
        /// Gets or sets if the apply button should be shown.
        /// </summary>
        [Description("Gets or sets if the apply button should be shown.")]
        [DefaultValue(true)]
        [Category("Layout")]
        public bool ApplyButton
        {
            get
            {
                return pApplyButton;
            }
            set
            {
                // Only the Apply button is refreshed, but SetButtonsInternal recomputes Help as
                // well.
                pApplyButton = value;
                SetButtonsInternal();
            }
        }
        
        /// <summary>
        /// Gets or sets if the help button should be shown.
        /// </summary>
        [Category("Layout")]
        [Description("Gets or sets if the apply button should be shown.")]
        [DefaultValue(true)]
        public bool HelpButton
        {
            get
            {
                return pHelpButton;
            }
            set
            {
                pHelpButton = value;
                SetButtonsInternal();
            }
        }

        /// <summary>
        /// Gets or sets the OK button text that should be shown.
        /// </summary>
        [Description("Gets or sets the OK button text that should be shown.")]
        [DefaultValue("OK")]
        [Category("Language")]
        public string OKText
        {
            get
            {
                return pOKText;
            }
            set
            {
                if (pOKText != value)
                {
                    // A null or empty value falls back to the default, so setting "" stores "OK"
                    // and never leaves the button blank.
                    pOKText = (string.IsNullOrEmpty(value)) ? "OK" : value;
                    btnOK.Text = pOKText;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Cancel button text that should be shown.
        /// </summary>
        [Description("Gets or sets the Cancel button text that should be shown.")]
        [DefaultValue("Cancel")]
        [Category("Language")]
        public string CancelText
        {
            get
            {
                return pCancelText;
            }
            set
            {
                if (pCancelText != value)
                {
                    pCancelText = (string.IsNullOrEmpty(value)) ? "Cancel" : value;
                    btnCancel.Text = pCancelText;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Apply button text that should be shown.
        /// </summary>
        [Description("Gets or sets the Apply button text that should be shown.")]
        [DefaultValue("Apply")]
        [Category("Language")]
        public string ApplyText
        {
            get
            {
                return pApplyText;
            }
            set
            {
                if (pApplyText != value)
                {
                    pApplyText = (string.IsNullOrEmpty(value)) ? "Apply" : value;
                    btnApply.Text = pApplyText;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Help button text that should be shown.
        /// </summary>
        [Description("Gets or sets the Help button text that should be shown.")]
        [DefaultValue("Help")]
        [Category("Language")]
        public string HelpText
        {
            get
            {
                return pHelpText;
            }
            set
            {
                if (pHelpText != value)
                {
                    pHelpText = (string.IsNullOrEmpty(value)) ? "Help" : value;
                    btnHelp.Text = pHelpText;
                }
            }
        }


        /// <summary>
        /// Gets or sets the Close button text that should be shown.
        /// </summary>
        [Description("Gets or sets the Close button text that should be shown.")]
        [DefaultValue("Close")]
        [Category("Language")]
        public string CloseText
        {
            get
            {
                return pCloseText;
            }
            set
            {
                if (pCloseText != value)
                {
                    // Only stored here; the OK button shows this text only when CancelToClose
                    // runs, so a change made after that is not shown.
                    pCloseText = (string.IsNullOrEmpty(value)) ? "Close" : value;
                }
            }
        }
        #region Handling of the pages


        /// <summary>
        /// Gets a list of pages
        /// </summary>
        [Description("ListViewItemsDescr")]
        [Category("Pages")]
        [Localizable(true)]
        [Editor(typeof(TreePropertyPageCollectionEditor), typeof(UITypeEditor))]
        [MergableProperty(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TreePropertyPageCollection Pages
        {
            get
            {
                if (pTreePropertyPageCollection == null)
                {
                    // The collection receives this sheet as its owner.
                    pTreePropertyPageCollection = new TreePropertyPageCollection(this);
                }
                return pTreePropertyPageCollection;
            }
        }

        /// <summary>
        /// Gets or sets the index of the selected <see cref="TreePropertyPage"/>.
        /// </summary>
        public int SelectedPageIndex
        {
            get
            {
                return pSelectedPageIndex;
            }
            set
            {
                if (pSelectedPageIndex != value)
                {
                    // The value is not checked against Pages.Count, and UpdateSelectedPage indexes
                    // Pages with it whenever any pages exist.
                    pSelectedPageIndex = value;
                    UpdateSelectedPage();
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected <see cref="TreePropertyPage"/>.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public TreePropertyPage SelectedPage
        {
            get
            {
                // Indexes Pages with the stored index, so it needs at least one page and a valid
                // index.
                return Pages[pSelectedPageIndex];
            }
            set
            {
                if (Pages[pSelectedPageIndex] != value)
                {
                    SelectedPageIndex = Pages.IndexOf(value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the image of the TreePropertyPages that 
        /// doesn't have a image defined
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the image of the TreePropertyPages that doesn't have a image defined")]
        [DefaultValue(null)]
        public Image DefaultPageImage
        {
            get
            {
                return pDefaultPageImage;
            }
            set
            {
                if (pDefaultPageImage != value)
                {
                    // MakeTransparent changes the given bitmap's pixels in place, so the caller's
                    // image object is altered as well.
                    Bitmap bml = value as Bitmap;
                    if (bml != null && pDefaultPageImageTransparentColor != Color.Empty)
                    {
                        if (bml.RawFormat.Guid != ImageFormat.Icon.Guid) //It doesn't work if it's an icon
                        {
                            bml.MakeTransparent(pDefaultPageImageTransparentColor);
                        }
                        value = bml;
                    }
                    pDefaultPageImage = value;
                    // The default image always takes the first, unkeyed slot of the image list, so
                    // the list must be rebuilt.
                    BuildTreeImageList();
                }
            }
        }

        /// <summary>
        /// Gets or sets the transparent color of the image
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the transparent color of the image")]
        public Color DefaultPageImageTransparentColor
        {
            get
            {
                return pDefaultPageImageTransparentColor;
            }
            set
            {
                if (pDefaultPageImageTransparentColor != value)
                {
                    // Applies the color to an already assigned bitmap. Setting Color.Empty later
                    // does not restore it, because MakeTransparent has already changed its pixels.
                    pDefaultPageImageTransparentColor = value;
                    Bitmap bml = DefaultPageImage as Bitmap;
                    if (bml != null
                        && value != Color.Empty
                        && bml.RawFormat.Guid != ImageFormat.Icon.Guid)
                    {
                        bml.MakeTransparent(pDefaultPageImageTransparentColor);
                        // The image list is rebuilt only when the bitmap actually changed.
                        BuildTreeImageList();
                    }
                }

            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the splitter is fixed or movable.
        /// </summary>
        [Description("Gets or sets a value indicating whether the splitter is fixed or movable.")]
        [DefaultValue(false)]
        [Category("Behavior")]
        public bool SplitterFixed
        {
            get
            {
                return scTPS.IsSplitterFixed;
            }
            set
            {
                scTPS.IsSplitterFixed = value;
            }
        }

        /// <summary>
        /// Gets or sets the location of the splitter, in pixels, from the left edge.
        /// </summary>
        [Description("Gets or sets the location of the splitter, in pixels, from the left edge.")]
        [DefaultValue(false)]
        [Category("Behavior")]
        public int SplitterDistance
        {
            get
            {
                return scTPS.SplitterDistance;
            }
            set
            {
                scTPS.SplitterDistance = value;
            }
        }

        /// <summary>
        /// Gets or sets the minimum distance in pixels of the splitter from the left edge.
        /// </summary>
        [Description("Gets or sets the minimum distance in pixels of the splitter from the left edge.")]
        [DefaultValue(false)]
        [Category("Behavior")]
        public int TreeMinSize
        {
            get
            {
                return scTPS.Panel1MinSize;
            }
            set
            {
                // Values of 150 or less are ignored. InitializeComponent sets 150 as the minimum,
                // so this can only raise it, e.g. 200 is applied and 120 is dropped.
                if (value > 150)
                {
                    scTPS.Panel1MinSize = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the minimum distance in pixels of the splitter from the right edge.
        /// </summary>
        [Description("Gets or sets the minimum distance in pixels of the splitter from the right edge.")]
        [DefaultValue(false)]
        [Category("Behavior")]
        public int OptionsMinSize
        {
            get
            {
                return scTPS.Panel2MinSize;
            }
            set
            {
                // Values of 100 or less are ignored, the same as the designer minimum, e.g. 80
                // leaves the minimum at 100.
                if (value > 100)
                {
                    scTPS.Panel2MinSize = value;
                }
            }
        }



        [Browsable(false)]
        private bool IsPageModified
        {
            get
            {
                // True as soon as any page reports Modified; with no pages it is false.
                foreach (TreePropertyPage tpp in Pages)
                {
                    if (tpp.Modified)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        #endregion


        #region Internal operations
        /// <summary>
        /// Determines if the point is in the control
        /// </summary>
        /// <param name="pt">Point to hittest</param>
        /// <returns>true if it's in the control, false if not</returns>
        internal bool HitTest(Point pt)
        {
            // pt is in screen coordinates and is converted to the tree's client coordinates, so
            // only the tree area counts, not the page area or the buttons.
            return tvCats.ClientRectangle.Contains(tvCats.PointToClient(pt));
        }

        /// <summary>
        /// Visibility follows only the flags. Being enabled also needs modified pages (Apply) or
        /// help on the current page (Help), and no CancelToClose. With no pages, Help is disabled.
        /// </summary>
        private void SetButtonsInternal()
        {
            btnApply.Enabled = (pApplyButton && IsPageModified && !pCancelToClose);
            btnApply.Visible = pApplyButton;

            // Pages.Count is tested before SelectedPage so that an empty collection is never
            // indexed.
            btnHelp.Enabled = (pHelpButton && Pages.Count > 0 && SelectedPage.HasHelp && !pCancelToClose);
            btnHelp.Visible = pHelpButton;
        }


        private void BuildTree()
        {
            // The image list is rebuilt first so that the index-string keys given to nodes below
            // already exist in it.
            BuildTreeImageList();

            tvCats.Nodes.Clear();

            TreeNode tn;
            foreach (TreePropertyPage tpp in Pages)
            {
                // Cleared first so that a page without a node never keeps a node from an earlier
                // build.
                tpp.Node = null;
                tn = CreateTreeNode(tpp.CategoryPath, tpp.Title, tvCats.Nodes);
                if (tn != null)
                {
                    tpp.Node = tn;
                    int index = Pages.IndexOf(tpp);
                    // The name carries the page index for GetNodePageIndex. Indices shift when
                    // pages are added or removed, which is why the tree is rebuilt after every
                    // collection event.
                    tn.Name = index.ToString();
                    if (tpp.Image != null)
                    {
                        // Uses the same index-string key that BuildTreeImageList gives this page's
                        // image. Pages without an image use the tree's default image index.
                        tn.SelectedImageKey = tn.ImageKey = index.ToString();
                    }
                    tn.EnsureVisible();
                    if (SelectedPageIndex == index)
                    {
                        // Selecting the node of the already selected page makes
                        // tvCats_BeforeSelect return early, because the indices match.
                        tvCats.SelectedNode = tn;
                    }
                }
            }
        }

        /// <summary>
        /// Walks one path segment per call. Example: path "General\Display" with title "Colors"
        /// finds or adds "General" at this level, then "Display" under it, then adds "Colors" under
        /// that and returns it. The returned node is still named "-1" until BuildTree renames it.
        /// </summary>
        private static TreeNode CreateTreeNode(string CategoryPath, string PageTitle, TreeNodeCollection Parents)
        {
            TreeNode CatNode = null;
            string subCat = GetTopPath(ref CategoryPath);

            foreach (TreeNode tn in Parents)
            {
                // An empty segment never matches, so when the path is used up each page gets its
                // own new node, even if titles repeat.
                if (subCat.Length > 0 && subCat == tn.Text)
                {
                    CatNode = tn;
                    break;
                }
            }
            if (CatNode == null)
            {
                // Once the path is used up, the new node carries the page title; otherwise it is a
                // category node named after the segment.
                CatNode = new TreeNode((subCat.Length == 0) ? PageTitle : subCat);
                Parents.Add(CatNode);
                CatNode.Name = "-1"; //it's not a property page
            }

            if (CatNode == null)
            {
                return null;
            }
            //PageTitle
            if (subCat.Length == 0 && PageTitle == CatNode.Text)
            {
                // The page's own node has been reached, which ends the recursion.
                return CatNode;
            }

            // Continues one level deeper with the path that GetTopPath has already shortened.
            return CreateTreeNode(CategoryPath, PageTitle, CatNode.Nodes);
        }

        /// <summary>
        /// Splits off the first segment and shortens CatPath in place. Example: "A\B\C" returns "A"
        /// and leaves "B\C", "C" returns "C" and leaves "", and "" returns "". A doubled backslash
        /// yields an empty segment, and CreateTreeNode treats that as the end of the path.
        /// </summary>
        private static string GetTopPath(ref string CatPath)
        {
            int Pos;
            string SubCat = "";
            if (CatPath.Length > 0)
            {
                Pos = CatPath.IndexOf('\\');
                if (Pos > -1)
                {
                    SubCat = CatPath.Substring(0, Pos);
                    CatPath = CatPath.Remove(0, Pos + 1);
                }
                else
                {
                    SubCat = CatPath;
                    CatPath = "";
                }
            }
            return SubCat;
        }

        private void BuildTreeImageList()
        {
            // The default image, when present, is added first and without a key, so it sits at
            // index 0. That is the index the tree uses for nodes without their own key.
            treeImageList.Images.Clear();
            if (DefaultPageImage != null)
            {
                treeImageList.Images.Add(DefaultPageImage);
            }

            for (int i = 0; i < Pages.Count; i++)
            {
                if (Pages[i].Image != null)
                {
                    // Keyed by the page index string, which is the same key BuildTree puts on the
                    // node's ImageKey and SelectedImageKey.
                    treeImageList.Images.Add(i.ToString(), Pages[i].Image);
                }
            }

            // With no images at all the tree gets no image list, so nodes are drawn without icon
            // space.
            tvCats.ImageList = (treeImageList.Images.Count == 0) ? null : treeImageList;
        }

        private void UpdateSelectedPage()
        {
            //Hide current page
            Control crtPage = tlpTPP.GetControlFromPosition(0, 1);
            // Row 1 of tlpTPP holds the shown page. Row 0 holds the title label, which stays in
            // place.
            if (crtPage != null
                    && crtPage is TreePropertyPage)
            {
                tlpTPP.Controls.Remove(crtPage);
                // The old page is disabled as well as hidden, so it takes no input while it is out
                // of the layout.
                crtPage.Enabled = crtPage.Visible = false;
            }

            //Show next page
            if (Pages.Count > 0)
            {
                // Relies on SelectedPageIndex being in range and on BuildTree having set tpp.Node,
                // which is dereferenced below.
                TreePropertyPage tpp = Pages[SelectedPageIndex];

                tlpTPP.Controls.Add(tpp, 0, 1);
                tpp.Enabled = tpp.Visible = true;
                gclPPTitle.Text = tpp.Title;
                gclPPTitle.Image = tpp.Image;
                // Help and Apply are updated only when they are shown, and pCancelToClose is not
                // consulted here.
                if (HelpButton)
                {
                    btnHelp.Enabled = tpp.HasHelp;
                }
                if (ApplyButton)
                {
                    btnApply.Enabled = IsPageModified;
                }
                tpp.Focus();
                tpp.Node.EnsureVisible();
                // SelectedPageIndex already holds this page, so the BeforeSelect raised by this
                // assignment returns without further work.
                tvCats.SelectedNode = tpp.Node;
                tpp.BringToFront();
            }
            else
            {
                // With no pages, the title area is blanked and no page is added.
                gclPPTitle.Text = String.Empty;
                gclPPTitle.Image = null;
            }
        }

        private int GetNodePageIndex(TreeNode node)
        {
            try
            {
                // Page nodes hold their index and category nodes hold "-1". A null node or a name
                // that does not parse throws, and the catch maps that to page 0.
                return Int32.Parse(node.Name);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Depth first: a page node is returned as is, a category node yields the first page node
        /// beneath it, and otherwise the search moves to the following siblings. It returns null
        /// when none is found, and GetNodePageIndex then maps that to 0.
        /// </summary>
        private TreeNode GetValidPageNode(TreeNode node)
        {
            if (node == null)
            {
                return null;
            }
            if (node.Name != "-1")
            {
                return node;
            }
            if (node.Nodes.Count > 0)
            {
                TreeNode tn = GetValidPageNode(node.Nodes[0]);
                if (tn != null)
                {
                    return tn;
                }
            }
            return GetValidPageNode(node.NextNode);
        }

        internal void PageInfoChanged(TreePropertyPage page, TPPInfoChanged ic)
        {

            switch (ic)
            {

                case TPPInfoChanged.CategoryPath:
                case TPPInfoChanged.Title:
                case TPPInfoChanged.Image:
                    // The flag keeps tvCats_BeforeSelect from running page activation logic while
                    // BuildTree clears and reselects nodes.
                    bLoading = true;
                    BuildTree();
                    bLoading = false;
                    break;
                default:
                    break;
            }
        }

        internal void OnPageCollectionEvent(int index, PageCollectionEvent e)
        {
            // The tree is rebuilt before the selection changes so that node names match the
            // indices after the change.
            BuildTree();
            switch (e)
            {
                case PageCollectionEvent.Insert:
                    if (!DesignMode)
                    {
                        // Each inserted page becomes the selected one at run time, but not in the
                        // designer.
                        SelectedPageIndex = index;
                    }
                    break;
                case PageCollectionEvent.Update:
                    // Refreshes the shown page, its title and image, and the Help and Apply state.
                    UpdateSelectedPage();
                    break;
                case PageCollectionEvent.Remove:
                    // Removing any page but the last keeps the selected page, or the page that
                    // moved into the removed slot. Otherwise the selection moves to the new last
                    // page. Example: removing index 2 of 3 selects 1.
                    if (index >= 0 && index < Pages.Count - 1)
                    {
                        if (index < pSelectedPageIndex)
                        {
                            pSelectedPageIndex--;
                        }
                        UpdateSelectedPage();
                    }
                    else
                    {
                        SelectedPageIndex = Pages.Count - 1;
                    }
                    break;
                case PageCollectionEvent.RemoveAll:
                    // With an empty collection this takes the branch that blanks the title and
                    // image.
                    UpdateSelectedPage();
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Apply becomes enabled when any page is modified. The other pages are checked first, and
        /// then the reporting page's own flag, e.g. if only tpp reports Modified = false, Apply
        /// turns off. It changes Apply only while the button is shown, and never after
        /// CancelToClose.
        /// </summary>
        internal void SetModified(TreePropertyPage tpp)
        {
            int index = Pages.IndexOf(tpp);

            bool OtherModified = false;
            for (int i = 0; i < Pages.Count; i++)
            {
                if (i != index && Pages[i].Modified)
                {
                    OtherModified = true;
                }
            }
            if (!OtherModified)
            {
                OtherModified = tpp.Modified;
            }
            if (pApplyButton)
            {
                btnApply.Enabled = OtherModified && !pCancelToClose;
            }
        }


        /// <summary>
        /// Offers e to each page other than the asking one, in collection order, and stops at the
        /// first page that sets a non-zero e.Result. The answer travels back in e.Result, because
        /// this method returns IntPtr.Zero on every path.
        /// </summary>
        internal IntPtr QueryPages(TreePropertyPage page, TreePropertyPage.QuerySiblingEventArgs e)
        {
            int pageIndex = Pages.IndexOf(page);

            if (pageIndex > -1 && pageIndex < Pages.Count)
            {
                for (int i = 0; i < Pages.Count; i++)
                {
                    if (i != pageIndex)
                    {
                        Pages[i].OnQuerySiblingInternal(e);
                        if (e.Result != IntPtr.Zero)
                        {
                            return IntPtr.Zero;
                        }
                    }
                }
            }

            return IntPtr.Zero;
        }


        /// <summary>
        /// Irreversible in this class: no shown code clears the flag. Apply and Help are disabled
        /// and OK is relabeled with CloseText.
        /// </summary>
        internal void CancelToClose()
        {
            pCancelToClose = true;
            SetButtonsInternal();
            btnOK.Text = pCloseText;
        }
        #endregion

        #region Events
        private void TreePropertySheet_Load(object sender, EventArgs e)
        {
            // Shows the page at SelectedPageIndex once the control loads.
            UpdateSelectedPage();
        }

        private void tvCats_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            //Avoids events while building the tree structure
            if (bLoading)
            {
                return;
            }
            // A category node ("-1") stands for the first page node found beneath or after it.
            int PageIndex = GetNodePageIndex(e.Node);
            if (PageIndex == -1)
            {
                PageIndex = GetNodePageIndex(GetValidPageNode(e.Node));
            }
            if (SelectedPageIndex == PageIndex)
            {
                return;
            }
            //are we allowe to close the page?
            if (!SelectedPage.OnKillActivateInternal())
            {
                e.Cancel = true;
                return;
            }

            //Are we allowed to show the page?
            if (!Pages[PageIndex].OnSetActivateInternal())
            {
                e.Cancel = true;
                return;
            }

            //perform the change

            SelectedPageIndex = PageIndex;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Each page in turn must release, apply and accept OK. The first page that refuses is
            // shown and the dialog stays open, and pages after it are not processed, while pages
            // before it have already applied.
            foreach (TreePropertyPage p in Pages)
            {
                if (!p.OnKillActivateInternal())
                {
                    SelectedPage = p;
                    // DialogResult.None keeps the parent form open; this needs a parent form.
                    ParentForm.DialogResult = DialogResult.None;
                    return;
                }
                else if (!p.OnApplyClickInternal())
                {
                    SelectedPage = p;
                    ParentForm.DialogResult = DialogResult.None;
                    return;
                }
                else if (!p.OnOKClickInternal())
                {
                    SelectedPage = p;
                    ParentForm.DialogResult = DialogResult.None;
                    return;
                }
            }
            // OK closes the dialog only once every page has accepted (Mono closes a dialog as soon as a
            // button's DialogResult is set, before this handler could refuse).
            ParentForm.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// btnCancel has DialogResult.Cancel, so the dialog closes unless a page refuses. A
        /// refusing page is shown and the result is reset to None to keep the dialog open.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            foreach (TreePropertyPage p in Pages)
            {
                if (!p.OnCancelClickInternal())
                {
                    SelectedPage = p;
                    ParentForm.DialogResult = DialogResult.None;
                    return;
                }
            }
        }

        /// <summary>
        /// Applies the pages in order. The first page that refuses is shown and the pages after it
        /// are skipped, while the dialog stays open either way.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            foreach (TreePropertyPage p in Pages)
            {
                if (!p.OnApplyClickInternal())
                {
                    SelectedPage = p;
                    return;
                }
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Help goes only to the current page; the button is enabled only when that page
            // reports HasHelp.
            SelectedPage.OnHelpClickInternal();
        }
        #endregion





        protected override void Dispose(bool disposing)
        {
            // components owns the image list and is disposed here along with the base control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.scTPS = new System.Windows.Forms.SplitContainer();
            this.tvCats = new System.Windows.Forms.TreeView();
            this.treeImageList = new System.Windows.Forms.ImageList(this.components);
            this.tlpTPP = new System.Windows.Forms.TableLayoutPanel();
            this.gclPPTitle = new CynoTro.Windows.Forms.GradienteCaptionLabel();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lsTPS = new CynoTro.Windows.Forms.LineSeparator();
            this.scTPS.Panel1.SuspendLayout();
            this.scTPS.Panel2.SuspendLayout();
            this.scTPS.SuspendLayout();
            this.tlpTPP.SuspendLayout();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // scTPS
            // 
            this.scTPS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scTPS.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scTPS.Location = new System.Drawing.Point(6, 7);
            this.scTPS.Name = "scTPS";
            // 
            // scTPS.Panel1
            // 
            this.scTPS.Panel1.Controls.Add(this.tvCats);
            this.scTPS.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.scTPS.Panel1MinSize = 150;
            // 
            // scTPS.Panel2
            // 
            this.scTPS.Panel2.Controls.Add(this.tlpTPP);
            this.scTPS.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.scTPS.Panel2MinSize = 100;
            this.scTPS.Size = new System.Drawing.Size(399, 137);
            this.scTPS.SplitterDistance = 150;
            this.scTPS.SplitterWidth = 5;
            this.scTPS.TabIndex = 0;
            // 
            // tvCats
            // 
            this.tvCats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvCats.FullRowSelect = true;
            this.tvCats.HideSelection = false;
            this.tvCats.ImageIndex = 0;
            this.tvCats.ImageList = this.treeImageList;
            this.tvCats.Location = new System.Drawing.Point(0, 0);
            this.tvCats.Name = "tvCats";
            this.tvCats.SelectedImageIndex = 0;
            this.tvCats.Size = new System.Drawing.Size(150, 137);
            this.tvCats.TabIndex = 0;
            this.tvCats.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvCats_BeforeSelect);
            // 
            // treeImageList
            // 
            this.treeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.treeImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.treeImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tlpTPP
            // 
            this.tlpTPP.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tlpTPP.ColumnCount = 1;
            this.tlpTPP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTPP.Controls.Add(this.gclPPTitle, 0, 0);
            this.tlpTPP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTPP.Location = new System.Drawing.Point(0, 0);
            this.tlpTPP.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTPP.Name = "tlpTPP";
            this.tlpTPP.RowCount = 2;
            this.tlpTPP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpTPP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTPP.Size = new System.Drawing.Size(244, 137);
            this.tlpTPP.TabIndex = 0;
            // 
            // gclPPTitle
            // 
            this.gclPPTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gclPPTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gclPPTitle.ForeColor = System.Drawing.SystemColors.MenuText;
            this.gclPPTitle.GradientEnd = System.Drawing.SystemColors.ControlLightLight;
            this.gclPPTitle.GrandientStart = System.Drawing.SystemColors.Control;
            this.gclPPTitle.Location = new System.Drawing.Point(2, 2);
            this.gclPPTitle.Margin = new System.Windows.Forms.Padding(0);
            this.gclPPTitle.Name = "gclPPTitle";
            this.gclPPTitle.Size = new System.Drawing.Size(240, 30);
            this.gclPPTitle.TabIndex = 0;
            this.gclPPTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flpButtons
            // 
            this.flpButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpButtons.Controls.Add(this.btnHelp);
            this.flpButtons.Controls.Add(this.btnApply);
            this.flpButtons.Controls.Add(this.btnCancel);
            this.flpButtons.Controls.Add(this.btnOK);
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpButtons.Location = new System.Drawing.Point(0, 162);
            this.flpButtons.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.flpButtons.Size = new System.Drawing.Size(411, 29);
            this.flpButtons.TabIndex = 4;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(327, 3);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 4;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(246, 3);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 5;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(165, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(84, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lsTPS
            // 
            this.lsTPS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lsTPS.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lsTPS.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lsTPS.Location = new System.Drawing.Point(6, 152);
            this.lsTPS.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.lsTPS.Name = "lsTPS";
            this.lsTPS.Size = new System.Drawing.Size(399, 2);
            this.lsTPS.TabIndex = 3;
            // 
            // TreePropertySheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flpButtons);
            this.Controls.Add(this.lsTPS);
            this.Controls.Add(this.scTPS);
            this.MinimumSize = new System.Drawing.Size(355, 200);
            this.Name = "TreePropertySheet";
            this.Size = new System.Drawing.Size(411, 200);
            this.Load += new System.EventHandler(this.TreePropertySheet_Load);
            this.scTPS.Panel1.ResumeLayout(false);
            this.scTPS.Panel2.ResumeLayout(false);
            this.scTPS.ResumeLayout(false);
            this.tlpTPP.ResumeLayout(false);
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion


        IContainer components;
        SplitContainer scTPS;
        /// <summary>
        /// Node names hold page indices or "-1", and selection changes pass through
        /// tvCats_BeforeSelect.
        /// </summary>
        TreeView tvCats;
        LineSeparator lsTPS;
        FlowLayoutPanel flpButtons;
        Button btnHelp;
        Button btnApply;
        /// <summary>
        /// Its designer DialogResult of Cancel closes the parent form unless btnCancel_Click resets
        /// it.
        /// </summary>
        Button btnCancel;
        /// <summary>
        /// Carries no designer DialogResult; btnOK_Click sets OK only after every page has
        /// accepted.
        /// </summary>
        Button btnOK;
        GradienteCaptionLabel gclPPTitle;
        /// <summary>
        /// One column and two rows: the 30-pixel title label in row 0 and the current page in row
        /// 1.
        /// </summary>
        TableLayoutPanel tlpTPP;
        /// <summary>
        /// Holds the default page image unkeyed at index 0 and each page image keyed by its page
        /// index.
        /// </summary>
        ImageList treeImageList;
}
}
