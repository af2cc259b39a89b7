using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CynoTro.Windows.Forms.Design;

namespace CynoTro.Windows.Forms
{
	/// <summary>
	/// This class is the a single TreePropertyPage, and should be contained
	/// within a TreePropertySheet.
	/// </summary>
	[ToolboxItem(false)]
	[DefaultProperty("Title")]
	[Docking(DockingBehavior.AutoDock)]

	[Designer(typeof(TreePropertyPageDesigner))]
	public class TreePropertyPage : Panel
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
			
		private IContainer components;

		// private data members

		/// <summary>
		/// A reference to the owner sheet of this page.
		/// </summary>
		private TreePropertySheet pOwner;

		/// <summary>
		/// A reference to the treenode of this page.
		/// </summary>
		private TreeNode pNode;

		/// <summary>
		/// A bool if this page has help or not.
		/// </summary>
		private bool pHasHelp;

		/// <summary>
		/// The Title of the TreePropertyPage.
		/// </summary>
		private string pTitle;

		/// <summary>
		/// The category of the TreePropertyPage.
		/// </summary>
		private string pCategoryPath;

		/// <summary>
		/// The image of the TreePropertyPage.
		/// </summary>
		private Image pImage;

		/// <summary>
		/// The ImageTransparentColor of the TreePropertyPage.
		/// </summary>
		private Color pImageTransparentColor;

		/// <summary>
		/// A bool if the TreePropertyPage is modified or not.
		/// </summary>
		private bool pModified;

		/// <summary>
		/// A event handler to handle the CategoryPath change event.
		/// </summary>
		private EventHandler CategoryPathChangedHandler;

		/// <summary>
		/// A event handler to handle the Title change event.
		/// </summary>
		private EventHandler TitleChangedHandler;

		/// <summary>
		/// A event handler to handle the Image change event.
		/// </summary>
		private EventHandler ImageChangedHandler;

		/// <summary>
		/// A event handler to handle the ImageTransparentColor change event.
		/// </summary>
		private EventHandler ImageTransparentColorChangedHandler;		

		/// <summary>
		/// A event handler to handle the SetActivate event.
		/// </summary>
		private PageEventHandler SetActivateHandler;

		/// <summary>
		/// A event handler to handle the KillActive event.
		/// </summary>
		private PageEventHandler KillActiveHandler;

		/// <summary>
		/// A event handler to handle the Siblings query event.
		/// </summary>
		private QuerySiblingsEventHandler QuerySiblingHandler;

		/// <summary>
		/// A event handler to handle the OnOK event.
		/// </summary>
		private PageEventHandler OnOKHandler;

		/// <summary>
		/// A event handler to handle the OnCancel event.
		/// </summary>
		private PageEventHandler OnCancelHandler;

		/// <summary>
		/// A event handler to handle the OnApply event.
		/// </summary>
		private PageEventHandler OnApplyHandler;

		/// <summary>
		/// A event handler to handle the OnHelpClick event.
		/// </summary>
		private EventHandler OnHelpClickHandler;


		/// <summary>
		/// A delegate to handle the cancelable page events.
		/// </summary>
		/// <param name="sender">The object who sent this event.</param>
		/// <param name="e">The event arguments.</param>
		public delegate void PageEventHandler(object sender, PageCancelEventArgs e);

		/// <summary>
		/// A delegate to handle the querysiblings event.
		/// </summary>
		/// <param name="sender">The object who sent this event.</param>
		/// <param name="e">The event arguments.</param>
		public delegate void QuerySiblingsEventHandler(object sender, QuerySiblingEventArgs e);

		/// <summary>
		/// The constructor of the TreePropertyPage class.
		/// </summary>
		public TreePropertyPage() : this(string.Empty)
		{}

		/// <summary>
		/// The constructor of the TreePropertyPage class.
		/// </summary>
		/// <param name="title">A string as the initial Title of the TreePropertyPage.</param>
		public TreePropertyPage(string title) : this(title, (Image)null)
		{ }

		/// <summary>
		/// The constructor of the TreePropertyPage class.
		/// </summary>
		/// <param name="title">A string as the initial Title of the TreePropertyPage.</param>
		/// <param name="image">An image as the initial Image of the TreePropertyPage.</param>
		public TreePropertyPage(string title, Image image)
		{
			InitializeComponent();

			// Node starts as null. The owner sheet assigns it when it builds the tree, and Title
			// then writes to the node text.
			this.Node = null;

			// set the default values.
			Dock = DockStyle.Fill;
			// These setters run in this order. ImageTransparentColor is set after Image, so an
			// image given to the constructor is not made transparent here. OwnerInternal is still
			// null, so only local event handlers could run, and none are attached yet.
			HasHelp = false;
			// Title throws on null, so new TreePropertyPage(null) fails here.
			Title = title;
			CategoryPath = string.Empty;
			Image = image;
			ImageTransparentColor = Color.Empty;
		}

		// Public properties

		/// <summary>
		/// Gets or sets the owner TreePropertySheet of the TreePropertyPage.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		internal TreePropertySheet OwnerInternal
		{
			get {
				return pOwner;
			}
			set {
				pOwner = value;
			}
		}

		/// <summary>
		/// Gets or sets the node of the TreePropertyPage.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal TreeNode Node
		{
			get {
				return pNode;
			}
			set {
				pNode = value;
			}
		}

		/// <summary>
		/// Gets or sets if the TreePropertyPage has help or not.
		/// </summary>
		[DefaultValue(false)]
		[Category("Appearance")]
		[Description("Gets or sets if the TreePropertyPage has help")]
		public bool HasHelp
		{
			get {
				return pHasHelp;
			}
			set {
				if (pHasHelp != value) {
					pHasHelp = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets if the TreePropertyPage is modified or not.
		/// </summary>
		[DefaultValue(false)]
		[Browsable(false)]
		public bool Modified
		{
			get {
				return pModified;
			}
			set {
				if (pModified != value) {
					pModified = value;
					if (OwnerInternal != null) {
						// The page passes only itself, so the owner reads Modified back from the
						// page to update its own state. This is only called when the value
						// actually changes.
						OwnerInternal.SetModified(this);
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the Title of the TreePropertyPage.
		/// </summary>
		[DefaultValue("")]
		[Category("Appearance")]
		[Description("Gets or sets the title of the TreePropertyPage")]

		public string Title
		{
			get {
				return pTitle;
			}
			set {
				if (value == null) {
					throw new ArgumentNullException("value");
				}
				// Title is raised only on a real change. The owner is notified before the tree
				// node text is updated, so handlers of PageInfoChanged may still see the old node
				// text.
				if (value != pTitle ) {
					pTitle = value;
					OnTitleChangedInternal();
					if (Node != null) {
						Node.Text = value;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the path of the TreePropertyPage.
		/// </summary>
		[DefaultValue("")]
		[Category("Appearance")]
		[Description("Gets or sets the path of the TreePropertyPage in the TreeView")]
		public string CategoryPath {
			get {
				return pCategoryPath;
			}
			set {
				if (value != pCategoryPath) {
					// Leading and trailing backslashes and spaces are stripped before storing, so
					// "\\General\\Fonts\\ " is kept as "General\\Fonts". The comparison above uses
					// the untrimmed value, so setting a differently padded form of the same path
					// still stores it and raises the change notifications again. A null value
					// throws NullReferenceException here, unlike Title, which checks for null.
					pCategoryPath = value.TrimStart(new char[] { '\\', ' ' }).TrimEnd(new char[] { '\\', ' ' });
					OnCategoryPathChangedInternal();
				}
			}
		}

		/// <summary>
		/// Gets or sets the Image of the TreePropertyPage.
		/// </summary>
		[DefaultValue(null)]
		[Category("Appearance")]
		[Description("Gets or sets the image of the TreePropertyPage")]
		public Image Image {
			get {
				return pImage;
			}
			set {
				if (Image != value) {
					Bitmap b = value as Bitmap;

					// Transparency is only applied when the new image is a Bitmap and a
					// transparent color is already set. An Image that is not a Bitmap is stored
					// unchanged.
					if (b != null && pImageTransparentColor != Color.Empty) {
						// Icon-format bitmaps are skipped, since they carry their own
						// transparency. MakeTransparent changes the caller's bitmap in place, so
						// the object passed in is altered.
						if (b.RawFormat.Guid != System.Drawing.Imaging.ImageFormat.Icon.Guid) {
							b.MakeTransparent(pImageTransparentColor);
						}
						value =  b;
					}
					 
					pImage = value;
					OnImageChangedInternal();
				}
			}
		}

		/// <summary>
		/// Gets or sets the transparent color of the Image.
		/// </summary>
		[Category("Appearance")]
		[Description("Gets or sets the transparent color of the page image")]
		public Color ImageTransparentColor
		{
			get {
				return pImageTransparentColor;
			}
			set {
				if (pImageTransparentColor != value) {
					pImageTransparentColor = value;

					Bitmap b = Image as Bitmap;

					// Changing the color changes the stored bitmap in place. Setting the color
					// back to Color.Empty does not restore pixels that were already made
					// transparent.
					if (b != null && value != Color.Empty && b.RawFormat.Guid != System.Drawing.Imaging.ImageFormat.Icon.Guid) {
						b.MakeTransparent(pImageTransparentColor);
					}
					OnImageTransparentColorChangedInternal();
				}
			}
		}

		/// <summary>
		/// Send a query to the sibling pages through the owner TreePropertySheet.
		/// </summary>
		/// <param name="wParam">The first parameter.</param>
		/// <param name="lParam">The second parameter.</param>
		/// <returns>The result of the query.</returns>
		public IntPtr QuerySiblings(IntPtr wParam, IntPtr lParam)
		{
			if (OwnerInternal != null) {
				// Without an owner sheet the query returns IntPtr.Zero. With an owner, the sheet
				// decides which sibling pages are asked and which Result comes back.
				return OwnerInternal.QueryPages(this, new QuerySiblingEventArgs(wParam, lParam));
			}
			return IntPtr.Zero;
		}

		/// <summary>
		/// Cancel closing the TreePropertySheet contained this TreePropertyPage.
		/// </summary>
		public void CancelToClose()
		{
			if (OwnerInternal != null) {
				OwnerInternal.CancelToClose();
			}
		}

		/// <summary>
		/// A call-in wrapper method of the OnCategoryPathChanged method.
		/// </summary>
		internal void OnCategoryPathChangedInternal()
		{
			if (OwnerInternal != null) {
				OwnerInternal.PageInfoChanged(this, TreePropertySheet.TPPInfoChanged.CategoryPath);
			}
			// The owner sheet is notified before local CategoryPathChanged handlers, so the tree
			// already reflects the new path when they run.
			OnCategoryPathChanged(EventArgs.Empty);
		}

		/// <summary>
		/// Raises the CategoryPathChanged event.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected virtual void OnCategoryPathChanged(EventArgs e)
		{
			if (CategoryPathChangedHandler != null) {
				CategoryPathChangedHandler(this, e);
			}
		}

		/// <summary>
		/// A call-in wrapper method of the OnTitleChanged method.
		/// </summary>
		internal void OnTitleChangedInternal()
		{
			if (OwnerInternal != null) {
				OwnerInternal.PageInfoChanged(this, TreePropertySheet.TPPInfoChanged.Title);
			}

			OnTitleChanged(EventArgs.Empty);
		}

		/// <summary>
		/// Raises the TitleChanged event.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected virtual void OnTitleChanged(EventArgs e)
		{
			if (TitleChangedHandler != null) {
				TitleChangedHandler(this, e);
			}
		}

		/// <summary>
		/// A call-in wrapper method of the OnImageChanged method.
		/// </summary>
		internal void OnImageChangedInternal()
		{
			if (OwnerInternal != null) {
				OwnerInternal.PageInfoChanged(this, TreePropertySheet.TPPInfoChanged.Image);
			}

			OnImageChanged(EventArgs.Empty);
		}

		/// <summary>
		/// Raises the ImageChanged event.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected virtual void OnImageChanged(EventArgs e)
		{
			if (ImageChangedHandler != null) {
				ImageChangedHandler(this, e);
			}
		}

		/// <summary>
		/// A call-in wrapper method of the OnImageTransparentColorChanged method.
		/// </summary>
		internal void OnImageTransparentColorChangedInternal()
		{
			if (OwnerInternal != null) {
				// The owner is told Image rather than a separate kind, so it redraws the page icon
				// whenever the transparent color changes.
				OwnerInternal.PageInfoChanged(this, TreePropertySheet.TPPInfoChanged.Image);
			}
			OnImageTransparentColorChanged(EventArgs.Empty);
		}

		/// <summary>
		/// Raises the ImageTransparentColorChanged event.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected virtual void OnImageTransparentColorChanged(EventArgs e)
		{
			if (ImageTransparentColorChangedHandler != null) {
				ImageTransparentColorChangedHandler(this, e);
			}
		}

		/// <summary>
		/// A call-in wrapper method of the OnSetActivate method.
		/// </summary>
		/// <returns>True if the activation is not canceled, otherwise false.</returns>
		internal bool OnSetActivateInternal()
		{
			PageCancelEventArgs e = new PageCancelEventArgs();

			OnSetActivate(e);
			// A handler sets Cancel to veto the step. With no handlers the result is true, so the
			// step goes ahead.
			return !e.Cancel;
		}

		/// <summary>
		/// Raises the SetActivate event.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected virtual void OnSetActivate(PageCancelEventArgs e)
		{
			if (SetActivateHandler != null) {
				SetActivateHandler(this, e);
			}
		}

		/// <summary>
		/// A call-in wrapper method of the OnKillActivate method.
		/// </summary>
		/// <returns>True if the deactivation is not canceled, otherwise false.</returns>
		internal bool OnKillActivateInternal()
		{
			PageCancelEventArgs e = new PageCancelEventArgs();

			OnKillActivate(e);
			return !e.Cancel;
		}

		/// <summary>
		/// Raises the KillActivate event.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected virtual void OnKillActivate(PageCancelEventArgs e)
		{
			if (KillActiveHandler != null) {
				KillActiveHandler(this, e);
			}
		}

		/// <summary>
		/// A call-in wrapper method of the OnOKClick method.
		/// </summary>
		/// <returns>True if the OK action is not canceled, otherwise false.</returns>
		internal bool OnOKClickInternal()
		{
			PageCancelEventArgs e = new PageCancelEventArgs();

			OnOKClick(e);
			return !e.Cancel;
		}

		/// <summary>
		/// Raises the OnOK event.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected virtual void OnOKClick(PageCancelEventArgs e)
		{
			if (OnOKHandler != null) {
				OnOKHandler(this, e);
			}
		}

		/// <summary>
		/// A call-in wrapper method of the OnCancelClick method.
		/// </summary>
		/// <returns>True if the cancel action is not canceled, otherwise false.</returns>
		internal bool OnCancelClickInternal()
		{
			PageCancelEventArgs e = new PageCancelEventArgs();

			OnCancelClick(e);
			return !e.Cancel;
		}

		/// <summary>
		/// Raises the OnCancel event.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected virtual void OnCancelClick(PageCancelEventArgs e)
		{
			if (OnCancelHandler != null) {
				OnCancelHandler(this, e);
			}
		}

		/// <summary>
		/// A call-in wrapper method of the OnApplyClick method.
		/// </summary>
		/// <returns>True if the TreePropertyPage is applied, otherwise false.</returns>
		internal bool OnApplyClickInternal()
		{
			PageCancelEventArgs e = new PageCancelEventArgs();

			OnApplyClick(e);
			return !e.Cancel;
		}

		/// <summary>
		/// Raises the OnApply event.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected virtual void OnApplyClick(PageCancelEventArgs e)
		{
			if (OnApplyHandler != null) {
				OnApplyHandler(this, e);
			}
		}

		/// <summary>
		/// A call-in wrapper method of the OnHelpClick method.
		/// </summary>
		internal void OnHelpClickInternal()
		{
			OnHelpClick(EventArgs.Empty);
		}

		/// <summary>
		/// Raises the OnHelpClick event.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected virtual void OnHelpClick(EventArgs e)
		{
			if (OnHelpClickHandler != null) {
				OnHelpClickHandler(this, e);
			}
		}


		/// <summary>
		/// A call-in wrapper method of the OnQuerySibling method.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		internal void OnQuerySiblingInternal(QuerySiblingEventArgs e)
		{
			OnQuerySibling(e);
		}

		/// <summary>
		/// Raises the QuerySiblings event.
		/// </summary>
		/// <param name="e">The event arguments.</param>
		protected virtual void OnQuerySibling(QuerySiblingEventArgs e)
		{
			if (QuerySiblingHandler != null) {
				QuerySiblingHandler(this, e);
			}
		}

		/// <summary>
		/// Occurs when the CategoryPath of TreePropertyPage is changed.
		/// </summary>
		public event EventHandler CategoryPathChanged
		{
			add {
				EventHandler prevHandler;
				EventHandler currHandler = CategoryPathChangedHandler;

				// This is a lock-free add. It retries the combine until no other thread replaced
				// the delegate field between the read and the CompareExchange. The other event
				// accessors below follow the same pattern.
				do {
					prevHandler = currHandler;
					EventHandler newHandler = (EventHandler)Delegate.Combine(prevHandler, value);
					currHandler = System.Threading.Interlocked.CompareExchange(ref CategoryPathChangedHandler, newHandler, prevHandler);
				} while (currHandler != prevHandler);
			}
			remove {
				EventHandler prevHandler;
				EventHandler currHandler = CategoryPathChangedHandler;

				do {
					prevHandler = currHandler;
					// Delegate.Remove drops only the last matching occurrence of value, and
					// returns null when the list becomes empty.
					EventHandler newHandler = (EventHandler)Delegate.Remove(prevHandler, value);
					currHandler = System.Threading.Interlocked.CompareExchange(ref CategoryPathChangedHandler, newHandler, prevHandler);
				} while (currHandler != prevHandler);
			}
		}

		/// <summary>
		/// Occurs when the Title of TreePropertyPage is changed.
		/// </summary>
		public event EventHandler TitleChanged
		{
			add {
				EventHandler prevHandler;
				EventHandler currHandler = TitleChangedHandler;
				
				do {
					prevHandler = currHandler;
					EventHandler newHandler = (EventHandler)Delegate.Combine(prevHandler, value);
					currHandler = System.Threading.Interlocked.CompareExchange(ref TitleChangedHandler, newHandler, prevHandler);
				} while (currHandler != prevHandler);
			}
			remove {
				EventHandler prevHandler;
				EventHandler currHandler = TitleChangedHandler;

				do {
					prevHandler = currHandler;
					EventHandler newHandler = (EventHandler)Delegate.Remove(prevHandler, value);
					currHandler = System.Threading.Interlocked.CompareExchange(ref TitleChangedHandler, newHandler, prevHandler);
				} while (currHandler != prevHandler);
			}
		}

		/// <summary>
		/// Occurs when the Image of TreePropertyPage is changed.
		/// </summary>
		public event EventHandler ImageChanged
		{
			add {
				EventHandler prevHandler;
				EventHandler currHandler = ImageChangedHandler;

				do {
					prevHandler = currHandler;
					EventHandler newHandler = (EventHandler)Delegate.Combine(prevHandler, value);
					currHandler = System.Threading.Interlocked.CompareExchange(ref ImageChangedHandler, newHandler, prevHandler);
				} while (currHandler != prevHandler);
			}
			remove {
				EventHandler prevHandler;
				EventHandler currHandler = ImageChangedHandler;

				do {
					prevHandler = currHandler;
					EventHandler newHandler = (EventHandler)Delegate.Remove(prevHandler, value);
					currHandler = System.Threading.Interlocked.CompareExchange(ref ImageChangedHandler, newHandler, prevHandler);
				} while (currHandler != prevHandler);
			}
		}

		/// <summary>
		/// Occurs when the ImageTransparentColor of TreePropertyPage is changed.
		/// </summary>
		public event EventHandler ImageTransparentColorChanged
		{
			add {
				EventHandler prevHandler;
				EventHandler currHandler = ImageTransparentColorChangedHandler;

				do {
					prevHandler = currHandler;
					EventHandler newHandler = (EventHandler)Delegate.Combine(prevHandler, value);
					currHandler = System.Threading.Interlocked.CompareExchange(ref ImageTransparentColorChangedHandler, newHandler, prevHandler);
				} while (currHandler != prevHandler);
			}
			remove {
				EventHandler prevHandler;
				EventHandler currHandler = ImageTransparentColorChangedHandler;

				do {
					prevHandler = currHandler;
					EventHandler newHandler = (EventHandler)Delegate.Remove(prevHandler, value);
					currHandler = System.Threading.Interlocked.CompareExchange(ref ImageTransparentColorChangedHandler, newHandler, prevHandler);
				} while (currHandler != prevHandler);
			}
		}

		/// <summary>
		/// Occurs when the TreePropertyPage gains the activation.
		/// </summary>
		public event PageEventHandler SetActivate
		{
			add {
				PageEventHandler prevHandler;
				PageEventHandler currHandler = SetActivateHandler;

				do {
					prevHandler = currHandler;
					PageEventHandler newHandler = (PageEventHandler)Delegate.Combine(prevHandler, value);
					currHandler = System.Threading.Interlocked.CompareExchange(ref SetActivateHandler, newHandler, prevHandler);
				} while (currHandler != prevHandler);
			}
			remove {
				PageEventHandler prevHandler;
				PageEventHandler currHandler = SetActivateHandler;

				do {
					prevHandler = currHandler;
					PageEventHandler newHandler = (PageEventHandler)Delegate.Remove(prevHandler, value);
					currHandler = System.Threading.Interlocked.CompareExchange(ref SetActivateHandler, newHandler, prevHandler);
				} while (currHandler != prevHandler);
			}
		}
 
		/// <summary>
		/// Occurs when the TreePropertyPage lost the activation.
		/// </summary>
		public event PageEventHandler KillActivate
		{
			add {
				PageEventHandler prevHandler;
				PageEventHandler currHandler = KillActiveHandler;

				do {
					prevHandler = currHandler;
					PageEventHandler newHandler = (PageEventHandler)Delegate.Combine(prevHandler, value);
					currHandler = System.Threading.Interlocked.CompareExchange(ref KillActiveHandler, newHandler, prevHandler);
				} while (currHandler != prevHandler);
			}
			remove {
				PageEventHandler prevHandler;
				PageEventHandler currHandler = KillActiveHandler;

				do {
					prevHandler = currHandler;
					PageEventHandler newHandler = (PageEventHandler)Delegate.Remove(prevHandler, value);
					currHandler = System.Threading.Interlocked.CompareExchange(ref KillActiveHandler, newHandler, prevHandler);
				} while (currHandler != prevHandler);
			}
		}

		/// <summary>
		/// Occurs when the QuerySiblings method is called.
		/// </summary>
		public event QuerySiblingsEventHandler QuerySibling
		{
			add {
				QuerySiblingsEventHandler prevHandler;
				QuerySiblingsEventHandler currHandler = QuerySiblingHandler;

				do {
					prevHandler = currHandler;
					QuerySiblingsEventHandler newHandler = (QuerySiblingsEventHandler)Delegate.Combine(prevHandler, value);
					currHandler = System.Threading.Interlocked.CompareExchange(ref QuerySiblingHandler, newHandler, prevHandler);
				} while (currHandler != prevHandler);
			}
			remove {
				QuerySiblingsEventHandler prevHandler;
				QuerySiblingsEventHandler currHandler = QuerySiblingHandler;

				do {
					prevHandler = currHandler;
					QuerySiblingsEventHandler newHandler = (QuerySiblingsEventHandler)Delegate.Remove(prevHandler, value);
					currHandler = System.Threading.Interlocked.CompareExchange(ref QuerySiblingHandler, newHandler, prevHandler);
				} while (currHandler != prevHandler);
			}
		}

		/// <summary>
		/// Occurs when controls in this TreePropertyPage are all ok.
		/// </summary>
		public event PageEventHandler OKClick
		{
			add {
				PageEventHandler prevHandler;
				PageEventHandler currHandler = OnOKHandler;

				do {
					prevHandler = currHandler;
					PageEventHandler newHandler = (PageEventHandler)Delegate.Combine(prevHandler, value);
					currHandler = System.Threading.Interlocked.CompareExchange(ref OnOKHandler, newHandler, prevHandler);
				} while (currHandler != prevHandler);
			}
			remove {
				PageEventHandler prevHandler;
				PageEventHandler currHandler = OnOKHandler;

				do {
					prevHandler = currHandler;
					PageEventHandler newHandler = (PageEventHandler)Delegate.Remove(prevHandler, value);
					currHandler = System.Threading.Interlocked.CompareExchange(ref OnOKHandler, newHandler, prevHandler);
				} while (currHandler != prevHandler);
			}
		}

		/// <summary>
		/// Occurs when controls in this TreePropertyPage are canceled.
		/// </summary>
		public event PageEventHandler CancelClick
		{
			add {
				PageEventHandler prevHandler;
				PageEventHandler currHandler = OnCancelHandler;

				do {
					prevHandler = currHandler;
					PageEventHandler newHandler = (PageEventHandler)Delegate.Combine(prevHandler, value);
					currHandler = System.Threading.Interlocked.CompareExchange(ref OnCancelHandler, newHandler, prevHandler);
				} while (currHandler != prevHandler);
			}
			remove {
				PageEventHandler prevHandler;
				PageEventHandler currHandler = OnCancelHandler;

				do {
					prevHandler = currHandler;
					PageEventHandler newHandler = (PageEventHandler)Delegate.Remove(prevHandler, value);
					currHandler = System.Threading.Interlocked.CompareExchange(ref OnCancelHandler, newHandler, prevHandler);
				} while (currHandler != prevHandler);
			}
		}

		/// <summary>
		/// Occurs when controls in this TreePropertyPage are applied.
		/// </summary>
		public event PageEventHandler ApplyClick
		{
			add {
				PageEventHandler prevHandler;
				PageEventHandler currHandler = OnApplyHandler;

				do {
					prevHandler = currHandler;
					PageEventHandler newHandler = (PageEventHandler)Delegate.Combine(prevHandler, value);
					currHandler = System.Threading.Interlocked.CompareExchange(ref OnApplyHandler, newHandler, prevHandler);
				} while (currHandler != prevHandler);
			}
			remove {
				PageEventHandler prevHandler;
				PageEventHandler currHandler = OnApplyHandler;

				do {
					prevHandler = currHandler;
					PageEventHandler newHandler = (PageEventHandler)Delegate.Remove(prevHandler, value);
					currHandler = System.Threading.Interlocked.CompareExchange(ref OnApplyHandler, newHandler, prevHandler);
				} while (currHandler != prevHandler);
			}
		}

		/// <summary>
		/// Occurs when the "Help" button of TreePropertyPage is clicked.
		/// </summary>
		public event EventHandler HelpClick
		{
			add {
				EventHandler prevHandler;
				EventHandler currHandler = OnHelpClickHandler;


				do {
					prevHandler = currHandler;
					EventHandler newHandler = (EventHandler)Delegate.Combine(prevHandler, value);
					currHandler = System.Threading.Interlocked.CompareExchange(ref OnHelpClickHandler, newHandler, prevHandler);
				} while (currHandler != prevHandler);
			}
			remove {
				EventHandler prevHandler;
				EventHandler currHandler = OnHelpClickHandler;

				do {
					prevHandler = currHandler;
					EventHandler newHandler = (EventHandler)Delegate.Remove(prevHandler, value);
					currHandler = System.Threading.Interlocked.CompareExchange(ref OnHelpClickHandler, newHandler, prevHandler);
				} while (currHandler != prevHandler);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
		}
		#endregion


		/// <summary>
		/// A class used to handle the cancelable page events.
		/// </summary>
		public class PageCancelEventArgs : EventArgs
		{
			private bool pCancel;

			/// <summary>
			/// The constructor of the PageCancelEventArgs class.
			/// </summary>
			public PageCancelEventArgs()
			{
				pCancel = false;
			}

			/// <summary>
			/// Gets or sets if the corresponding page event should be canceled or not.
			/// </summary>
			public bool Cancel
			{
				get {
					return pCancel;
				}
				set {
					pCancel = value;
				}
			}
		}

		/// <summary>
		/// A class used to handle the query sibling page events.
		/// </summary>
		public class QuerySiblingEventArgs : EventArgs
		{

			private IntPtr pResult;
			private IntPtr pWParam;
			private IntPtr pLParam;

			/// <summary>
			/// The constructor of the QuerySiblingEventArgs class.
			/// </summary>
			/// <param name="wParam">The first parameter of a query event.</param>
			/// <param name="lParam">The second parameter of a query event.</param>
			public QuerySiblingEventArgs(IntPtr wParam, IntPtr lParam) : base()
			{
				// Result stays zero unless a handler sets it, and that zero is what QuerySiblings
				// returns.
				pResult = IntPtr.Zero;
				pWParam = wParam;
				pLParam = lParam;
			}

			/// <summary>
			/// Gets or sets the result of a query event.
			/// </summary>
			public IntPtr Result
			{
				get {
					return pResult;
				}
				set {
					pResult = value;
				}
			}

			/// <summary>
			/// Gets the first parameter of a query event.
			/// </summary>
			public IntPtr wParam
			{
				get {
					return pWParam;
				}
			}

			/// <summary>
			/// Gets the second parameter of a query event.
			/// </summary>
			public IntPtr lParam
			{
				get {
					return pLParam;
				}
			}
		}
		
    }

	/// <summary>
	/// A class represents a collection of TreePropertyPage.
	/// </summary>
	[ListBindable(false)]
	public class TreePropertyPageCollection : IList
	{
		private ArrayList innerList;
		private TreePropertySheet owner;

		/// <summary>
		/// The constructor of the TreePropertyPageCollection class.
		/// </summary>
		/// <param name="owner">The owner TreePropertySheet.</param>
		public TreePropertyPageCollection(TreePropertySheet owner) : base()
		{
			this.owner = owner;
			innerList = new ArrayList();
		}

		// All our operations manipulate the ArrayList directly
		private ArrayList InnerList
		{
			get { return innerList; }
		}

		/// <summary>
		/// Add a TreePropertyPage to this collection.
		/// </summary>
		/// <param name="value">The TreePropertyPage.</param>
		/// <returns>The added TreePropertyPage.</returns>
		public TreePropertyPage Add(TreePropertyPage value)
		{
			int index = InnerList.Add(value);
			// The page is stored before the owner is set and before the sheet is told, so the
			// sheet can read the page at the reported index.
			value.OwnerInternal = owner;

			// The constructor does not check owner, so a collection made with a null owner throws
			// here after the page was already stored.
			owner.OnPageCollectionEvent(index, TreePropertySheet.PageCollectionEvent.Insert);
			return value;
		}

		/// <summary>
		/// Add a TreePropertyPage with a title to this collection.
		/// </summary>
		/// <param name="title">The Title of this TreePropertyPage.</param>
		/// <returns>The added TreePropertyPage.</returns>
		public TreePropertyPage Add(string title)
		{
			if (title == null) {
				throw new ArgumentNullException("title");
			}

			TreePropertyPage page = new TreePropertyPage(title);
			Add(page);
			return page;
		}

		/// <summary>
		/// Add a TreePropertyPage with a title and a key to this collection.
		/// </summary>
		/// <param name="key">The Key of this TreePropertyPage.</param>
		/// <param name="title">The Title of this TreePropertyPage.</param>
		/// <returns>The added TreePropertyPage.</returns>
		public TreePropertyPage Add(string key, string title)
		{
			if (key == null) {
				throw new ArgumentNullException("key");
			}
			if (title == null) {
				throw new ArgumentNullException("title");
			}

			TreePropertyPage page = new TreePropertyPage(title);
			page.Name = key;
			Add(page);

			return page;
		}

		/// <summary>
		/// Add a TreePropertyPage with a title and an image to this collection.
		/// </summary>
		/// <param name="title">The Title of this TreePropertyPage.</param>
		/// <param name="image">The Image of this TreePropertyPage.</param>
		/// <returns>The added TreePropertyPage.</returns>
		public TreePropertyPage Add(string title, Image image)
		{
			if (title == null) {
				throw new ArgumentNullException("title");
			}
			
			TreePropertyPage page = new TreePropertyPage(title, image);

			// The constructor already set this image, so assigning the same instance is a no-op
			// because of the equality check in the setter.
			page.Image = image;
			Add(page);
			return page;
		}

		/// <summary>
		/// Add a TreePropertyPage with a title and a key to this collection.
		/// </summary>
		/// <param name="key">The Key of this TreePropertyPage.</param>
		/// <param name="title">The Title of this TreePropertyPage.</param>
		/// <param name="image">The Image of this TreePropertyPage.</param>
		/// <returns>The added TreePropertyPage.</returns>
		public TreePropertyPage Add(string key, string title, Image image)
		{
			if (key == null) {
				throw new ArgumentNullException("key");
			}
			if (title == null) {
				throw new ArgumentNullException("title");
			}

			TreePropertyPage page = new TreePropertyPage(title, image);
			page.Name = key;
			page.Image = image;
			Add(page);

			return page;
		}

		/// <summary>
		/// Add a collecion of TreePropertyPage to this collecion.
		/// </summary>
		/// <param name="items">The collecion wanted to be added.</param>
		public void AddRange(TreePropertyPageCollection items)
		{
			if (items == null) {
				throw new ArgumentNullException("items");
			}

			TreePropertyPage[] itemsArray = new TreePropertyPage[items.Count];
			items.CopyTo(itemsArray, 0);
			AddRange(itemsArray);
		}

		/// <summary>
		/// Add an array of TreePropertyPage to this collecion.
		/// </summary>
		/// <param name="items">The array wanted to be added.</param>
		public void AddRange(TreePropertyPage[] items)
		{
			if (items == null) {
				throw new ArgumentNullException("items");
			}
			
			// All pages are stored first, and only one Insert event is raised, for the index of
			// the last page. The sheet must therefore handle several new pages from a single
			// notification. An empty array raises nothing.
			InnerList.AddRange(items);
			foreach (TreePropertyPage item in items) {
				item.OwnerInternal = owner;
			}
			if (items.Length > 0) {
				// IndexOf finds the first occurrence, so if the same page instance appears earlier
				// in the list, a lower index is reported.
				owner.OnPageCollectionEvent(IndexOf(items[items.Length - 1]), TreePropertySheet.PageCollectionEvent.Insert);
			}
		}

		/// <summary>
		/// Clear this collection.
		/// </summary>
		public void Clear()
		{
			// OwnerInternal is not cleared on the removed pages, unlike RemoveAt, so they still
			// point at the sheet.
			InnerList.Clear();
			owner.OnPageCollectionEvent(-1, TreePropertySheet.PageCollectionEvent.RemoveAll);
		}

		/// <summary>
		/// Check if a TreePropertyPage exists in this collection.
		/// </summary>
		/// <param name="value">The TreePropertyPage wanted to be checked.</param>
		/// <returns>True if the TreePropertyPage exists in this collection, false otherwise.</returns>
		public bool Contains(TreePropertyPage value)
		{
			return InnerList.Contains(value);
		}

		/// <summary>
		/// Get the index of a TreePropertyPage in this collection.
		/// </summary>
		/// <param name="value">The TreePropertyPage wanted to know its index.</param>
		/// <returns>The index of the TreePropertyPage. -1 if the TreePropertyPage doesn't exist in this collection.</returns>
		public int IndexOf(TreePropertyPage value)
		{
			return InnerList.IndexOf(value);
		}

		/// <summary>
		/// Get the index of a string which is the Key of a TreePropertyPage in this collection.
		/// </summary>
		/// <param name="key">The string wanted to know its index.</param>
		/// <returns>The index of the string. -1 if the string is null or the index is invalid to this collection.</returns>
		public int IndexOfKey(string key)
		{
			// Null or empty keys never match, even if a page has an empty Name.
			if (!string.IsNullOrEmpty(key)) {
				for (int i = 0; i < Count; i++) {
					// The match ignores case, and the first match wins when two pages share the
					// same Name.
					if (string.Compare(this[i].Name, key, true) == 0) {
						return i;
					}
				}
			}
			return -1;
		}

		/// <summary>
		/// Insert a TreePropertyPage before a certian index of this collecion.
		/// </summary>
		/// <param name="index">The index which indicates where the TreePropertyPage will be inserted to.</param>
		/// <param name="value">The TreePropertyPage to be inserted.</param>
		public void Insert(int index, TreePropertyPage value)
		{
			InnerList.Insert(index, value);
			value.OwnerInternal = owner;

			owner.OnPageCollectionEvent(index, TreePropertySheet.PageCollectionEvent.Insert);
		}

		/// <summary>
		/// Insert a TreePropertyPage with a title before a certian index of this collecion.
		/// </summary>
		/// <param name="index">The index which indicates where the TreePropertyPage will be inserted to.</param>
		/// <param name="title">The Title of the TreePropertyPage to be inserted.</param>
		public void Insert(int index, string title)
		{
			if (title == null) {
				throw new ArgumentNullException("title");
			}
			
			TreePropertyPage page = new TreePropertyPage(title);
			Insert(index, page);
		}

		/// <summary>
		/// Insert a TreePropertyPage with a title and a key before a certian index of this collecion.
		/// </summary>
		/// <param name="index">The index which indicates where the TreePropertyPage will be inserted to.</param>
		/// <param name="key">The Key of the TreePropertyPage to be inserted.</param>
		/// <param name="title">The Title of the TreePropertyPage to be inserted.</param>
		public void Insert(int index, string key, string title)
		{
			if (key == null) {
				throw new ArgumentNullException("key");
			}
			if (title == null) {
				throw new ArgumentNullException("title");
			}

			TreePropertyPage page = new TreePropertyPage(title);
			page.Name = key;
			Insert(index, page);
		}

		/// <summary>
		/// Insert a TreePropertyPage with a title and an image before a certian index of this collecion.
		/// </summary>
		/// <param name="index">The index which indicates where the TreePropertyPage will be inserted to.</param>
		/// <param name="title">The Title of the TreePropertyPage to be inserted.</param>
		/// <param name="image">The Image of the TreePropertyPage to be inserted.</param>
		public void Insert(int index, string title, Image image)
		{
			if (title == null) {
				throw new ArgumentNullException("title");
			}
			
			// This overload passes the image through the setter after construction, while the Add
			// overloads pass it to the constructor. Either way, the transparent color is still
			// empty at that point.
			TreePropertyPage page = new TreePropertyPage(title);
			page.Image = image;
			Insert(index, page);
		}

		/// <summary>
		/// Insert a TreePropertyPage with a title and a key and an image before a certian index of this collecion.
		/// </summary>
		/// <param name="index">The index which indicates where the TreePropertyPage will be inserted to.</param>
		/// <param name="key">The Key of the TreePropertyPage to be inserted.</param>
		/// <param name="title">The Title of the TreePropertyPage to be inserted.</param>
		/// <param name="image">The Image of the TreePropertyPage to be inserted.</param>
		public void Insert(int index, string key, string title, Image image)
		{
			if (key == null) {
				throw new ArgumentNullException("key");
			}
			if (title == null) {
				throw new ArgumentNullException("title");
			}
			
			TreePropertyPage page = new TreePropertyPage(title);
			page.Name = key;
			page.Image = image;
			Insert(index, page);
		}

		/// <summary>
		/// Return if this collection is fixed size.
		/// </summary>
		public bool IsFixedSize
		{
			get { return InnerList.IsFixedSize; }
		}

		/// <summary>
		/// Return if this collection is readonly.
		/// </summary>
		public bool IsReadOnly
		{
			get { return InnerList.IsReadOnly; }
		}

		/// <summary>
		/// Remove a TreePropertyPage in this collection.
		/// </summary>
		/// <param name="value">The TreePropertyPage to be removed. The TreePropertyPage should exist in this collection.</param>
		public void Remove(TreePropertyPage value)
		{
			if (value == null) {
				throw new ArgumentNullException("value");
			}

			// A page that is not in the collection gives index -1. The indexer then throws
			// ArgumentOutOfRangeException.
			RemoveAt(IndexOf(value));
		}

		/// <summary>
		/// Remove an item at the certain index.
		/// </summary>
		/// <param name="index">The index which the item should be removed.</param>
		public void RemoveAt(int index)
		{
			// The indexer checks the range before anything changes, so an invalid index leaves the
			// list untouched. The owner is cleared before removal so the detached page stops
			// notifying the sheet.
			this[index].OwnerInternal = null;
			InnerList.RemoveAt(index);
			owner.OnPageCollectionEvent(index, TreePropertySheet.PageCollectionEvent.Remove);
		}

		/// <summary>
		/// Remove the TreePropertyPage with a certain key.
		/// </summary>
		/// <param name="key">The key of the TreePropertyPage to be removed.</param>
		public void RemoveByKey(string key)
		{
			int index = IndexOfKey(key);
			// IndexOfKey returns -1 when the key is not found, so a missing key is silently
			// ignored.
			if (index >= 0 && index < Count) {
				RemoveAt(index);
			}
		}

		/// <summary>
		/// Get or set the item at a specific index.
		/// </summary>
		public TreePropertyPage this[int index]
		{
			get {
				if (index < 0 || index >= InnerList.Count) {
					throw new ArgumentOutOfRangeException("index", "The index is out of range.");
				}
				return ((TreePropertyPage)(InnerList[index]));
			}
			set {
				if (index < 0 || index >= InnerList.Count) {
					throw new ArgumentOutOfRangeException("index", "The index is out of range.");
				}
				// The replaced page is detached from the sheet, and the new page takes the sheet
				// as its owner, as in Add and Insert.
				((TreePropertyPage)InnerList[index]).OwnerInternal = null;
				InnerList[index] = value;
				value.OwnerInternal = owner;
				owner.OnPageCollectionEvent(index, TreePropertySheet.PageCollectionEvent.Update);
			}
		}

		/// <summary>
		/// Get the TreePropertyPage with a string as its key.
		/// </summary>
		/// <param name="key">The key of the TreePropertyPage.</param>
		/// <returns>The TreePropertyPage. Null if the key is not in the is collection.</returns>
		public TreePropertyPage this[string key]
		{
			get {
				if (!string.IsNullOrEmpty(key)) {
					int index = IndexOfKey(key);
					if (index >= 0 && index < Count) {
						return this[index];
					}
				}

				return null;
			}
		}

		/// <summary>
		/// Copy the collecion to an array.
		/// </summary>
		/// <param name="array">The array to be copied.</param>
		/// <param name="index">The index to start copy.</param>
		public void CopyTo(Array array, int index)
		{
			InnerList.CopyTo(array, index);
		}

		/// <summary>
		/// Get the count of this collecion.
		/// </summary>
		public int Count
		{
			get { return InnerList.Count; }
		}

		/// <summary>
		/// Return if this collection is synchronized.
		/// </summary>
		public bool IsSynchronized
		{
			get { return InnerList.IsSynchronized; }
		}

		/// <summary>
		/// Get the sync root object.
		/// </summary>
		public object SyncRoot
		{
			get { return InnerList.SyncRoot; }
		}

		/// <summary>
		/// Get the enumerator of this collection.
		/// </summary>
		/// <returns>The enumerator of this collection.</returns>
		public IEnumerator GetEnumerator()
		{
			return InnerList.GetEnumerator();
		}

		/// <summary>
		/// A method implemented a IList method.
		/// </summary>
		int IList.Add(object item)
		{
			if (item is TreePropertyPage) {
				return IndexOf(Add((TreePropertyPage)item));
			}
			else if (item != null ) {
				// Any other non-null object becomes a new page titled with its ToString() text. A
				// null item adds nothing and returns -1.
				return IndexOf(Add(item.ToString()));
			}
			return -1;
		}

		/// <summary>
		/// A method implemented a IList method.
		/// </summary>
		bool IList.Contains(object item)
		{
			return (item is TreePropertyPage) && Contains((TreePropertyPage)item);
		}

		/// <summary>
		/// A method implemented a IList method.
		/// </summary>
		int IList.IndexOf(object item)
		{
			if (item is TreePropertyPage) {
				return IndexOf((TreePropertyPage)item);
			}
			return -1;
		}

		/// <summary>
		/// A method implemented a IList method.
		/// </summary>
		void IList.Insert(int index, object item)
		{
			if (item is TreePropertyPage) {
				Insert(index, (TreePropertyPage)item);
			}
			else if (item != null) {
				// A null item is ignored and nothing is inserted.
				Insert(index, item.ToString());
			}
		}

		/// <summary>
		/// A method implemented a IList method.
		/// </summary>
		void IList.Remove(object item)
		{
			if ((item != null)  && (item is TreePropertyPage)) {
				Remove((TreePropertyPage)item);
			}
		}

		/// <summary>
		/// A method implemented a IList method.
		/// </summary>
		object IList.this[int index]
		{
			get { return this[index]; }
			set {
				if(value is TreePropertyPage) {
					this[index] = (TreePropertyPage)value;
				}
				else if (value != null ) {
					// A null value is ignored, leaving the existing page in place.
					this[index] = new TreePropertyPage(value.ToString());
				}
			}
		}
	}
}
