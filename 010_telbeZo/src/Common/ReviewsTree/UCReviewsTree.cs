/*
 * Shows a DataTable of reviews as a two-level DevExpress tree: one bold header row per group, with
 * that group's reviews beneath it. The user ticks reviews with check boxes or, in radio-type
 * groups, with cells of which only one per group stays ticked. FeelTreeList turns the table rows
 * into a flat list of ReviewModel objects whose ID and ParentID values link each review to its
 * header, and the tree reads that list through the binding source. The list is the shared state:
 * the cell editors write ReviewSelected into it, the edit handlers clear other rows in it, and
 * XmlSelectedReviews and HasReviewsSelected read it back. The loadingData flag silences the
 * expand, collapse and edit handlers while the control itself is changing the tree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Xml;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Controls;

using quaviVia.Settings;

using telbeZo.Common.Scores;

namespace telbeZo.Common.ReviewsTree
{
    internal partial class UCReviewsTree : XtraUserControl
    {
        #region Propiedades

        #region Propiedades de Evento

        /// <summary>
        /// A public delegate field rather than an event, so assigning it replaces any earlier
        /// handler. Both edit handlers invoke it with the new ticked state and the focused row's
        /// score.
        /// </summary>
        public EventHandler<ReviewSelectedEventArgs> OnReviewSelected;

        /// <summary>
        /// Raised after the user expands or collapses a node, but not during FeelTreeList, so a
        /// host can resize itself around the tree.
        /// </summary>
        public event MethodInvoker OnTreeHeightChanged;

        #endregion

        #region Propiedades de Configuración

        /// <summary>
        /// Write-only settings; each one either applies at once to the tree or sets a flag that the
        /// draw and edit handlers read.
        /// </summary>
        public bool ShowTreeHeader
        {
            set
            {
                treeList.OptionsView.ShowColumns = value;
            }
        }
        public bool TreeAutoWidth
        {
            set
            {
                treeList.OptionsView.AutoWidth = value;
            }
        }
        /// <summary>
        /// Read by TreeList_CustomDrawNodeCell: when false, review names keep their default colour
        /// whether they are ticked or not.
        /// </summary>
        public bool ChangeColorSelectedReviews
        {
            set
            {
                this.changeColorSelectedReviews = value;
            }
        }
        /// <summary>
        /// Read by TreeList_CustomNodeCellEdit: when false, radio-type groups get plain check
        /// boxes, so the per-group clearing in the radio handler is never reached.
        /// </summary>
        public bool AllowRadioSelectionsReviews
        {
            set
            {
                this.allowRadioSelectionsReviews = value;
            }
        }
        public bool AllowUnselectReviews
        {
            set
            {
                this.allowUnselectReviews = value;
            }
        }

        #endregion

        #region Configurar columnas

        /// <summary>
        /// The list bound to the tree. The same instance is kept for the control's lifetime and is
        /// only cleared and refilled, so the binding source never has to be pointed at another
        /// list.
        /// </summary>
        private List<ReviewModel> ReviewsSource;
        /// <summary>
        /// Also set by the edit handlers, so the changes they make do not re-enter them.
        /// </summary>
        private bool loadingData;

        private bool changeColorSelectedReviews = true;
        private bool allowRadioSelectionsReviews = true;
        private bool allowUnselectReviews = false;

        /// <summary>
        /// Column names that BindTree looks up in each DataRow. A host whose query uses other names
        /// must set the matching Source properties before calling FeelTreeList.
        /// </summary>
        private string sourceGroupID = "group_id";
        public string SourceGroupID { set { sourceGroupID = value; } }
        private string sourceGroupName = "group_name";
        public string SourceGroupName { set { sourceGroupName = value; } }
        private string sourceGroupType = "group_type";
        public string SourceGroupType { set { sourceGroupType = value; } }

        private string sourceReviewID = "review_id";
        public string SourceReviewID { set { sourceReviewID = value; } }
        private string sourceReviewName = "review_name";
        public string SourceReviewName { set { sourceReviewName = value; } }

        /// <summary>
        /// Empty by default, so scores are read only when a host sets both this and
        /// SourceScoreValue. Setting this also shows the score column, which the constructor hides.
        /// </summary>
        private string sourceScoreID = string.Empty;
        public string SourceScoreID
        {
            set
            {
                sourceScoreID = value;
                if (!treeListColumnScore.Visible)
                    treeListColumnScore.Visible = true;
            }
        }
        private string sourceScoreValue = string.Empty;
        public string SourceScoreValue
        {
            set
            {
                sourceScoreValue = value;
            }
        }

        /// <summary>
        /// Example: with only SourceScoreID set, HasScore is false. The score column is visible,
        /// but every row gets ScoreID and ScoreValue 0 and therefore no image.
        /// </summary>
        private bool HasScore { get { return sourceScoreID != string.Empty && sourceScoreValue != string.Empty; } }

        #endregion

        /// <summary>
        /// Produces text such as &lt;ROOT&gt;&lt;reviews review_id="12" /&gt;&lt;reviews
        /// review_id="15" /&gt;&lt;/ROOT&gt; for the ticked reviews, in list order. Header rows
        /// (ReviewID -1) are skipped, and an empty string is returned when nothing is ticked.
        /// </summary>
        public string XmlSelectedReviews
        {
            get
            {
                string xml = string.Empty;
                List<ReviewModel> selectedReviews = ReviewsSource.Where(item => item.ReviewID != -1 && (item.ReviewSelected ?? false)).ToList();
                if (selectedReviews.Count > 0)
                {
                    System.IO.StringWriter stringWriter = new System.IO.StringWriter();
                    System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(stringWriter);

                    xmlWriter.WriteStartElement("ROOT");
                    foreach (ReviewModel item in selectedReviews)
                    {
                        xmlWriter.WriteStartElement("reviews");
                        xmlWriter.WriteStartAttribute("review_id");
                        xmlWriter.WriteString(item.ReviewID.ToString());
                        xmlWriter.WriteEndAttribute();
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();

                    xml = stringWriter.ToString();
                    xmlWriter.Close();
                    stringWriter.Close();
                }
                return xml;
            }
        }
        /// <summary>
        /// Uses the same filter as XmlSelectedReviews, so it is true exactly when that property
        /// returns a non-empty string.
        /// </summary>
        public bool HasReviewsSelected { get { return ReviewsSource.Count(item => item.ReviewID != -1 && (item.ReviewSelected ?? false)) != 0; } }

        #endregion

        #region Constructor

        /// <summary>
        /// The list can only be given to the binding source after InitializeComponent has created
        /// it. The score column starts hidden until SourceScoreID is set.
        /// </summary>
        public UCReviewsTree()
        {
            InitializeComponent();
            ReviewsSource = new System.Collections.Generic.List<ReviewModel>();
            bindingSource.DataSource = ReviewsSource;

            treeList.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(TreeList_CustomNodeCellEdit);
            treeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(TreeList_CustomDrawNodeCell);
            treeList.AfterExpand += new NodeEventHandler(TreeList_AfterExpand);
            treeList.AfterCollapse += new NodeEventHandler(TreeList_AfterCollapse);

            repositoryItemRadioEdit.EditValueChanged += new EventHandler(RepositoryItemRadioEdit_EditValueChanged);
            repositoryItemCheckEdit.EditValueChanged += new EventHandler(RepositoryItemCheckEdit_EditValueChanged);

            treeListColumnScore.Visible = false;
        }

        #endregion

        #region Metodos

        #region Metodos Publicos

        /// <summary>
        /// The flag stays set across the collapse, rebuild and expand, so none of those steps
        /// raises OnTreeHeightChanged. Because the list is cleared first, BindTree builds it again
        /// from a non-empty table rather than only clearing selections.
        /// </summary>
        public void FeelTreeList(DataTable ReviewsTable)
        {
            loadingData = true;

            ReviewsSource.Clear();
            treeList.CollapseAll();

            BindTree(ReviewsTable);
            // The list was changed in place, so the tree has to be told to read it again.
            treeList.RefreshDataSource();
            treeList.ExpandAll();

            loadingData = false;
        }
        public void ExpandAll()
        {
            treeList.ExpandAll();
        }
        public void ColapseAll()
        {
            treeList.CollapseAll();
        }
        /// <summary>
        /// Clears every tick and redraws the tree. Unlike the edit handlers, it does not raise
        /// OnReviewSelected.
        /// </summary>
        public void Unselect()
        {
            UnselectReviews();
            treeList.RefreshDataSource();
        }

        #endregion

        #region Metodos Privados

        /// <summary>
        /// An empty table yields a single placeholder header (ReviewID -1, ReviewSelected null), so
        /// the tree shows a message instead of nothing.
        /// </summary>
        private void BindTree(DataTable ReviewsTable)
        {
            if (ReviewsTable.Rows.Count == 0)
            {
                ReviewsSource.Clear();
                ReviewModel sinRevision = new ReviewModel(-1, 0, "No reviews available");
                ReviewsSource.Add(sinRevision);
            }
            else
            {
                if (ReviewsSource.Count == 0)
                {
                    #region Transformo el DataTable en una lista de un Objeto

                    // Rows must arrive sorted by group, because a header is added each time the
                    // group ID differs from the previous row's. Example: group IDs 5, 5, 7 give
                    // header 5 with ID 0, reviews with IDs 1 and 2 and parent 0, then header 7
                    // with ID 3 and a review with ID 4 and parent 3. An unsorted order such as 5,
                    // 7, 5 gives two headers for group 5.
                    int GrupoID = -1;
                    int TreeNodeID = 0;
                    int TreeParentID = -1;
                    foreach (DataRow RevisionLinea in ReviewsTable.Rows)
                    {
                        int GruRevID = RevisionLinea.GetValue<int>(sourceGroupID).Value;
                        if (GrupoID != GruRevID)
                        {
                            GrupoID = GruRevID;

                            ReviewModel grupo = new ReviewModel(GrupoID, TreeNodeID, RevisionLinea.GetText(sourceGroupName));
                            ReviewsSource.Add(grupo);

                            TreeParentID = TreeNodeID;

                            TreeNodeID++;
                        }

                        int ScoreID = 0, ScoreValue = 0;
                        if (HasScore)
                        {
                            ScoreID = RevisionLinea.GetValue<int>(sourceScoreID).Value;
                            ScoreValue = RevisionLinea.GetValue<int>(sourceScoreValue).Value;
                        }

                        // A group_type of 1 marks the review as radio-style, and every review
                        // starts unticked.
                        ReviewModel revision = new ReviewModel(GrupoID, TreeNodeID, TreeParentID, RevisionLinea.GetValue<int>(sourceReviewID).Value, RevisionLinea.GetText(sourceReviewName), false, RevisionLinea.GetValue<int>(sourceGroupType).Value == 1, ScoreID, ScoreValue, HasScore);
                        ReviewsSource.Add(revision);

                        TreeNodeID++;
                    }

                    #endregion
                }
                else
                {
                    UnselectReviews();
                }
            }
        }
        /// <summary>
        /// Header rows are skipped. Their null ReviewSelected must stay null, because the edit and
        /// draw handlers use null to recognise headers.
        /// </summary>
        private void UnselectReviews()
        {
            ReviewsSource.Where(item => item.ReviewID != -1 && (item.ReviewSelected ?? false)).ToList().ForEach(item =>
            {
                item.ReviewSelected = false;
            });
        }
        /// <summary>
        /// Unticks every other review in the given group and leaves the given review as it is; this
        /// is what makes radio groups exclusive.
        /// </summary>
        private void UnselectReviews(int groupID, int reviewID)
        {
            ReviewsSource.Where(item => item.GroupID == groupID && item.ReviewID != reviewID && item.ReviewID != -1).ToList().ForEach(item =>
            {
                item.ReviewSelected = false;
            });
        }

        #endregion

        #endregion

        #region Eventos TreeList

        /// <summary>
        /// Header rows get the read-only text editor, so no check box appears beside them. Review
        /// rows get the radio-style editor only when radios are allowed and the row's IsRadio is
        /// true.
        /// </summary>
        void TreeList_CustomNodeCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e)
        {
            if (e.Column.FieldName == "ReviewSelected")
            {
                if (e.Node.GetValue("ReviewSelected") == null)
                {
                    e.RepositoryItem = repositoryItemTextEdit; // Texto simple
                }
                else
                {
                    if (allowRadioSelectionsReviews)
                        e.RepositoryItem = e.Node.GetValue("IsRadio").ToBool() ? repositoryItemRadioEdit : repositoryItemCheckEdit;
                    else
                        e.RepositoryItem = repositoryItemCheckEdit;
                }
            }
        }
        /// <summary>
        /// Only the name column is styled: headers are bold, and reviews are red when ticked and
        /// black otherwise.
        /// </summary>
        void TreeList_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            if (e.Column.FieldName == "ReviewName")
            {
                if (e.Node.GetValue("ReviewSelected") == null)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
                else
                {
                    if(changeColorSelectedReviews)
                        e.Appearance.ForeColor = e.Node.GetValue("ReviewSelected").ToBool() ? Color.Red : Color.Black;
                }
            }
        }
        void TreeList_AfterExpand(object sender, NodeEventArgs e)
        {
            if (loadingData)
                return;

            if (OnTreeHeightChanged != null)
                OnTreeHeightChanged();
        }
        void TreeList_AfterCollapse(object sender, NodeEventArgs e)
        {
            if (loadingData)
                return;

            if (OnTreeHeightChanged != null)
                OnTreeHeightChanged();
        }

        #endregion

        #region Eventos de Controles

        /// <summary>
        /// Runs when a radio-style cell changes. Setting loadingData blocks re-entry while other
        /// rows are unticked, and the BeginInit/EndInit pair wraps the changes to the bound list.
        /// </summary>
        void RepositoryItemRadioEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (loadingData)
                return;

            CheckEdit TipoCheck = sender as CheckEdit;

            loadingData = true;
            treeList.BeginInit();

            if (TipoCheck.Checked)
            {
                // The focused node is the row being edited, so its group and review identify which
                // rows to clear.
                int IdGrupo = treeList.FocusedNode.GetValue("GroupID").ToInteger(0);
                int IdRevision = treeList.FocusedNode.GetValue("ReviewID").ToInteger(0);

                UnselectReviews(IdGrupo, IdRevision);
            }

            // Unticking a radio cell only reports the change; no other row is touched.
            ReviewSelectedEventArgs reviewEventArgs = new ReviewSelectedEventArgs();
            reviewEventArgs.reviewSelected = TipoCheck.Checked;
            reviewEventArgs.scoreID = treeList.FocusedNode.GetValue("ScoreID").ToInteger(0);
            reviewEventArgs.scoreValue = treeList.FocusedNode.GetValue("ScoreValue").ToInteger(0);
            if (OnReviewSelected != null)
                OnReviewSelected(this, reviewEventArgs);

            treeList.EndInit();
            loadingData = false;
        }
        /// <summary>
        /// Works like the radio handler but without the per-group clearing, so any number of
        /// check-box reviews may be ticked.
        /// </summary>
        void RepositoryItemCheckEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (loadingData)
                return;

            CheckEdit TipoCheck = sender as CheckEdit;

            loadingData = true;
            treeList.BeginInit();

            ReviewSelectedEventArgs reviewEventArgs = new ReviewSelectedEventArgs();
            reviewEventArgs.reviewSelected = TipoCheck.Checked;
            reviewEventArgs.scoreID = treeList.FocusedNode.GetValue("ScoreID").ToInteger(0);
            reviewEventArgs.scoreValue = treeList.FocusedNode.GetValue("ScoreValue").ToInteger(0);
            if (OnReviewSelected != null)
                OnReviewSelected(this, reviewEventArgs);

            treeList.EndInit();
            loadingData = false;
        }

        #endregion
    }
    /// <summary>
    /// One row of the flat list the tree shows: either a group header or a review under one.
    /// </summary>
    internal class ReviewModel
    {
        #region Propiedades

        public int ID { get; private set; } // Id de linea
        public int ParentID { get; private set; } // Id de linea padre
        public int GroupID { get; private set; } // Grupo
        public int ReviewID { get; private set; } // Revision
        public string ReviewName { get; private set; }
        public bool? ReviewSelected { get; set; } /* Si es Null, se trata del título del grupo */
        public bool IsRadio { get; private set; } /* Si es true, debe mostrar radio buttons en lugar de check buttons */

        public int ScoreID { get; private set; }
        public int ScoreValue { get; private set; }

        public Image Score { get; private set; }

        #endregion

        #region Constructores

        public ReviewModel(int groupID, int treeID, string groupName)
        {
            this.GroupID = groupID;               // Id del grupo                                   
            this.ID = treeID;                     // Id de la TreeLine del grupo                                 
            this.ReviewName = groupName;          // Nombre del grupo                                  
            this.ReviewID = -1;                   // No es una revisión, por lo tanto id es -1
            this.ParentID = -1;                   // No tiene padre
            this.ReviewSelected = null;           // Null, sigfica que es un grupo, no una revisión
            this.IsRadio = false;

            this.ScoreID = 0;
            this.ScoreValue = 0;

            this.Score = null;
        }
        /// <summary>
        /// The score image is fetched only for a non-zero value. A value of 0 leaves Score null,
        /// which the picture editor shows as blank, while negative values or values above 4 get the
        /// score-0 image.
        /// </summary>
        public ReviewModel(int groupID, int treeID, int treeParentID, int reviewID, string reviewName, bool reviewSelected, bool isRadio, int scoreID, int scoreValue, bool hasScore)
        {
            this.GroupID = groupID;               // Id del grupo
            this.ID = treeID;                     // Id para el Treelist
            this.ParentID = treeParentID;         // Id de revisión padre para el Treelist
            this.ReviewID = reviewID;             // Id de la revisión                             
            this.ReviewName = reviewName;         // Nombre de la revisión                            
            this.ReviewSelected = reviewSelected; // False, ya que es una revisión                          
            this.IsRadio = isRadio;               // Depende del tipo de grupo

            this.ScoreID = scoreID;
            this.ScoreValue = scoreValue;

            if (scoreValue != 0)
                this.Score = ScoresUtil.GetScoreImage(scoreValue, ScoresImagesTypes.Reviews);
        }

        #endregion
    }
    /// <summary>
    /// Carries the new ticked state, and the focused row's score ID and value, to OnReviewSelected
    /// handlers.
    /// </summary>
    internal class ReviewSelectedEventArgs : EventArgs
    {
        public bool reviewSelected = false;
        public int scoreID { get; set; }
        public int scoreValue { get; set; }
    }
}
