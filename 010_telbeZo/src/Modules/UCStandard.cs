/*
 * A screen control that hosts at most one nested screen of the same kind inside itself, so screens
 * form a chain in which only the deepest one is shown. Opening a child hides this screen's top and
 * bottom panels, gets the child from the module locator and fills this control with it, then runs
 * the child's load callbacks around an optional animated transition. Closing restores the saved
 * panel visibility, releases the child from the locator and disposes it, waiting up to about five
 * seconds for the transition-end flag when animation is on. The top panel shows the caption;
 * nested screens also get a back button and, deeper down, a list of ancestors to jump back to.
 */
using DevExpress.Utils.Animation;
using DevExpress.Utils.Win;
using quaviVia.Controls;
using quaviVia.DevExpressEx.Dpi;
using quaviVia.Settings;
using telbeZo.Models;
using telbeZo.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace telbeZo.Modules
{
    public class UCStandard : UCBase
    {
        /// <summary>
        /// The child currently shown inside this control, or null; while it is set, OpenSubModule
        /// forwards to it so the new screen opens at the bottom of the chain.
        /// </summary>
        private UCStandard subModule;

        /// <summary>
        /// Set by the parent in OpenSubModule; it decides whether the top panel gets a back button
        /// and whether GoBack does anything.
        /// </summary>
        private bool isSubmodule;

        /// <summary>
        /// Polled by the background dispose task in CloseSubModule; set by the AfterTransitionEnds
        /// handler, or directly when no animation runs.
        /// </summary>
        private bool transitionEnding;

        /// <summary>
        /// Panel visibility captured in OnLoad, because opening a child hides both panels and
        /// closing must put back what the screen had.
        /// </summary>
        private bool panelTopVisible;
        private bool panelBottomVisible;

        /// <summary>
        /// Lets a derived screen change the bottom panel visibility that is restored after a child
        /// closes, without touching the panel itself.
        /// </summary>
        protected bool PanelBottomVisible
        {
            set { panelBottomVisible = value; } 
        }

        /// <summary>
        /// The setter updates both caption fields, but pushes the text to the panel only when it is
        /// visible; otherwise InitializeTopPanel picks it up during load.
        /// </summary>
        public string Caption
        {
            protected get { return caption; }
            set
            {
                caption = value;
                internalCaption = value;
                if (panelTop.Visible)
                {
                    panelTop.ChangeCaption(value);
                }
            }
        }

        private string caption = String.Empty;

        /// <summary>
        /// Text shown for this screen in a descendant's back list; a derived screen can change it
        /// without changing the panel caption.
        /// </summary>
        private string internalCaption = String.Empty;

        protected string InternalCaption
        {
            get { return internalCaption; }
            set { internalCaption = value; }
        }

        /// <summary>
        /// When true, LoadData runs from OnTransitionCompleted, before the child is brought to
        /// front and the transition ends; when false, it runs from RunAfterTransition, after
        /// EndTransition.
        /// </summary>
        protected bool loadDataInTransition = true;

        /// <summary>
        /// Walks the Parent chain upward, nearest first. Example: with A holding B holding C, C
        /// gets [B, A], each entry targeting that ancestor through GoBack(object, EventArgs). The
        /// list is empty unless createBackList holds.
        /// </summary>
        private List<BackInfoModule> BackListModules
        {
            get
            {
                var result = new List<BackInfoModule>();
                if (createBackList)
                {
                    UCStandard parent = Parent as UCStandard;
                    while (parent != null)
                    {
                        var backInfoModule = new BackInfoModule();
                        backInfoModule.caption = parent.internalCaption;
                        backInfoModule.sender = parent;
                        backInfoModule.backEventHandler = GoBack;
                        result.Add(backInfoModule);
                        parent = parent.Parent as UCStandard;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// True only when both the parent and the grandparent are UCStandard, so a screen one level
        /// deep gets just the back button and no list.
        /// </summary>
        private bool createBackList
        {
            get
            {
                UCStandard parent = Parent as UCStandard;
                if (parent == null) return false;
                UCStandard ancestor = parent.Parent as UCStandard;
                return ancestor != null;
            }
        }

        protected UCStandard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The injected model is told which control owns it before anything else uses it.
        /// </summary>
        protected UCStandard(Func<object> modelInjector)
            : base(modelInjector)
        {
            InitializeComponent();

            var model = GetModel<BaseModel>();
            model.ParentControl = this;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In drive pad mode the designer heights of 30 and 50 are rescaled to the current DPI;
            // a maximum width of 0 leaves the width unlimited.
            if (MainSettings.RunAsDrivePad)
            {
                ControlDpi.ApplyDpi(this);
                int topHeight = (int)DpiManager.RescaleHeightNewDpi(30);
                int bottomHeight = (int)DpiManager.RescaleHeightNewDpi(50);
                panelTop.MinimumSize = new Size(400, topHeight);
                panelTop.MaximumSize = new Size(0, topHeight);
                panelBottom.MinimumSize = new Size(400, bottomHeight);
                panelBottom.MaximumSize = new Size(0, bottomHeight);
            }

            // Both panels are initialized before their visibility is saved, so the saved state is
            // what initialization left.
            InitializeTopPanel();
            InitializeBottomPanel();

            panelTopVisible = panelTop.Visible;
            panelBottomVisible = panelBottom.Visible;

            transitionManager.FrameInterval = 3000;
            // Unsubscribed in OnDisposing.
            transitionManager.AfterTransitionEnds += TransitionEnding;
        }

        protected internal override void OnTransitionCompleted()
        {
            base.OnTransitionCompleted();
            if (loadDataInTransition) LoadData();
        }

        protected internal override void RunAfterTransition()
        {
            base.RunAfterTransition();
            if (!loadDataInTransition) LoadData();
        }

        protected virtual void InitializeTopPanel()
        {
            // With an empty caption the top panel is not initialized and stays as the designer
            // left it.
            if (caption == String.Empty) return;

            var panelInfo = new TopPanelInfo();
            if (isSubmodule)
            {
                panelInfo.Caption = caption;
                panelInfo.backEventHandler = (s, e) => GoBack();

                // The back list is offered only outside drive pad mode, and it is built once here,
                // so it reflects the ancestors present when this screen loaded.
                if (!MainSettings.RunAsDrivePad)
                {
                    var backListModules = BackListModules;
                    if (backListModules.Count > 0)
                    {
                        panelInfo.selectBackEventHandler = (s, e) =>
                        {
                            var listControl = new BackListControl {Modules = backListModules};
                            listControl.ShowFlyout(PopupToolWindowAnchor.Center, PopupToolWindowAnimation.Fade);
                        };
                    }
                }
            }
            else
            {
                panelInfo.Caption = caption;
            }
            panelInfo.runAsDrivePad = MainSettings.RunAsDrivePad;
            panelTop.InitializePanel(panelInfo);
        }

        protected virtual void InitializeBottomPanel()
        {
        }

        protected virtual void LoadData()
        {
        }

        protected virtual void ReloadData()
        { 
        }

        /// <summary>
        /// Recurses down the chain, so a call on any screen adds the new screen below the deepest
        /// one.
        /// </summary>
        protected internal void OpenSubModule(MainModule moduleType, object param = null)
        {
            if (subModule != null)
            {
                subModule.OpenSubModule(moduleType, param);
                return;
            }

            var moduleLocator = GetService<IModuleLocator>();
            // Modules that are not UCStandard give null and nothing else happens.
            subModule = moduleLocator.GetModule(moduleType) as UCStandard;
            if (subModule != null)
            {
                subModule.isSubmodule = true;

                // The transition starts before the panels are hidden and the child is added, so
                // the animation runs from the old look to the new one.
                if (MainSettings.AllowTransitionEffect) transitionManager.StartTransition(this);
                panelTop.Visible = false;
                panelBottom.Visible = false;

                var parentModel = GetParentModel<MainModel>();
                ModelHelper.EnsureModule(subModule, parentModel, param);

                subModule.Dock = DockStyle.Fill;
                // The parent must be set first, because the callbacks and the child's back list
                // read the Parent chain.
                subModule.Parent = this;
                subModule.OnTransitionCompleted(); // First set submodule's parent and then call the callbacks
                subModule.BringToFront(); // Bring to front only after submodule has been completly loaded.

                if (MainSettings.AllowTransitionEffect) transitionManager.EndTransition();
                // Runs after EndTransition, so a child with loadDataInTransition false loads only
                // once the animation is done.
                subModule.RunAfterTransition();
            }
        }

        protected internal void CloseSubModule()
        {
            if (subModule != null)
            {
                if (MainSettings.AllowTransitionEffect)
                {
                    // Reset so the dispose task waits for this transition's end event; without
                    // animation no event comes, so the flag is set at once.
                    transitionEnding = false;
                    transitionManager.StartTransition(this);
                }
                else
                {
                    transitionEnding = true;
                }

                // Closing propagates down the child's own chain before it is detached.
                subModule.OnClosing();
                subModule.Parent = null;
                // The locator keeps each screen it made: a closed one is let go, so opening it again makes a new one,
                // and a screen opened at once goes here, not to the one being disposed.
                GetService<IModuleLocator>().ReleaseModule(subModule);
                // The field is cleared before disposal, so the old child is kept in a local for
                // the dispose step.
                UCStandard closingModule = subModule;
                subModule = null;
                panelTop.Visible = panelTopVisible;
                panelBottom.Visible = panelBottomVisible;

                if (MainSettings.AllowTransitionEffect) transitionManager.EndTransition();

                // A little race condition can happen here: if the transition effect is disabled, and the submodule
                // contains no controls, the dispose is done before the main module's parent is set.
                // That's why there is a 5 second timer (but, the transition effect is disabled only when running
                // automated tests).
                // In the case that the dispose must wait until the transition is completed, wait at most 5 seconds.
                if (!transitionEnding)
                {
                    // Polls every 100 ms and stops after 51 polls, about 5.1 seconds, then
                    // disposes regardless.
                    Task.Factory.StartNew(() =>
                    {
                        int count = 0;
                        while (!transitionEnding)
                        {
                            Thread.Sleep(100);
                            count++;
                            if (count > 50) break; // Don't get stuck on a never ending loop, if for some reason the transition never completes its execution
                        }
                        DisposeSubmodule(closingModule);
                    });
                }
                else
                {
                    DisposeSubmodule(closingModule);
                }
            }
        }

        /// <summary>
        /// A nested screen asks its parent to close it and then reload the parent's data; a
        /// top-level screen does nothing.
        /// </summary>
        protected virtual void GoBack()
        {
            if (isSubmodule)
            {
                UCStandard parent = Parent as UCStandard;
                if (parent != null)
                {
                    parent.CloseSubModule();
                    parent.ReloadData();
                }
            }
        }

        /// <summary>
        /// Turns the global animation flag off only for this one close and sets it back to true
        /// afterwards.
        /// </summary>
        protected virtual void GoBackAndSkipTransition()
        {
            if (!MainSettings.AllowTransitionEffect)
            {
                GoBack();
                return;
            }
            MainSettings.AllowTransitionEffect = false;
            GoBack();
            MainSettings.AllowTransitionEffect = true;
        }

        /// <summary>
        /// The chain is notified deepest screen first, before this screen's own closing logic.
        /// </summary>
        protected internal override void OnClosing()
        {
            if (subModule != null)
            {
                subModule.OnClosing();
            }
            base.OnClosing();
        }

        /// <summary>
        /// Any exception raised while releasing the child, disposing the model or unsubscribing is
        /// caught here and disposing continues.
        /// </summary>
        protected override void OnDisposing()
        {
            try
            {
                // A screen still open below this one is disposed with it, so the locator lets it go.
                if (subModule != null) GetService<IModuleLocator>().ReleaseModule(subModule);
                var model = GetModel<BaseModel>();
                if (model != null) model.Dispose();
                transitionManager.AfterTransitionEnds -= TransitionEnding;
            }
            catch { }
        }

        #region private and protected methods

        /// <summary>
        /// Handler for a back-list entry, whose sender is the ancestor to return to. It collects
        /// that ancestor's children top-down, then closes them from the deepest up with animation
        /// off. Example: with A holding B, C and D, picking A gives [B, C, D], and then D, C and B
        /// each call GoBack.
        /// </summary>
        private void GoBack(object sender, EventArgs e)
        {
            var ucModule = sender as UCStandard;
            if (ucModule == null)
            {
                return;
            }
            var stackModules = new List<UCStandard>();
            UCStandard subModule = ucModule.subModule;
            while (subModule != null)
            {
                stackModules.Add(subModule);
                subModule = subModule.subModule;
            }
            if (stackModules.Count > 0)
            {
                // The caller's animation setting is saved and restored after the loop, rather than
                // being forced back to true.
                bool allow = MainSettings.AllowTransitionEffect;
                MainSettings.AllowTransitionEffect = false;
                for (int i = stackModules.Count - 1; i >= 0; i--)
                {
                    UCStandard toGoBackModule = stackModules[i];
                    toGoBackModule.GoBack();
                }

                ucModule.panelTop.Visible = ucModule.panelTopVisible;
                ucModule.panelBottom.Visible = ucModule.panelBottomVisible;

                MainSettings.AllowTransitionEffect = allow;
            }
        }

        /// <summary>
        /// Signals the polling task in CloseSubModule that the animation has finished.
        /// </summary>
        private void TransitionEnding(ITransition transition, EventArgs e)
        {
            transitionEnding = true;
        }

        // Need to call the garbage collector to free memory allocated by windows gdi or winsock (except when the application domain dis unloaded and GDI will clear it on its own).
        // For further info, see:
        // 1) http://support.microsoft.com/kb/192460
        private void DisposeSubmodule(UCStandard subModule)
        {
            // Dispose and collection go through SafeInvoke on this control, since the call may
            // come from the background task in CloseSubModule.
            if (subModule != null)
            {
                Action disposeModel = () =>
                {
                    subModule.Dispose();
                    // A second collection after the finalizers have run reclaims what those
                    // finalizers released.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                };
                this.SafeInvoke(disposeModel, true);
            }
        }

        #endregion

        #region Windows forms designer

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        protected PanelBottom panelBottom;
        protected PanelTop panelTop;
        private TransitionManager transitionManager;

        /// <summary>
        /// Both panels start hidden, and the single transition pushes from the top with this
        /// control as its target.
        /// </summary>
        private void InitializeComponent()
        {
            var transition1 = new Transition();
            var push1 = new SlideFadeTransition();
            this.panelBottom = new PanelBottom();
            this.panelTop = new PanelTop();
            this.transitionManager = new TransitionManager();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 63, 63);
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 482);
            this.panelBottom.MaximumSize = new System.Drawing.Size(0, 50);
            this.panelBottom.MinimumSize = new System.Drawing.Size(400, 50);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(956, 50);
            this.panelBottom.TabIndex = 0;
            this.panelBottom.Visible = false;
            // 
            // panelTop
            // 
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.MaximumSize = new System.Drawing.Size(0, 30);
            this.panelTop.MinimumSize = new System.Drawing.Size(800, 30);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(956, 30);
            this.panelTop.TabIndex = 1;
            this.panelTop.Visible = false;
            // 
            // transitionManager
            // 
            this.transitionManager.ShowWaitingIndicator = false;
            transition1.Control = this;
            push1.Parameters.Background = System.Drawing.Color.Empty;
            push1.Parameters.EffectOptions = DevExpress.Utils.Animation.PushEffectOptions.FromTop;
            transition1.TransitionType = push1;
            this.transitionManager.Transitions.Add(transition1);
            // 
            // UCStandard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Name = "UCStandard";
            this.Size = new System.Drawing.Size(956, 532);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
