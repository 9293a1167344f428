/*
 * Shows a folder tree rooted at a work directory, loads subfolders from disk only when a node is
 * expanded, and lets the user select, create, rename and delete folders. Setting WorkDirectory
 * rebuilds the tree with one root node plus a placeholder child. Expanding a node replaces its
 * children with the real non-hidden subdirectories through NewFolderAddSub. Every node key is a
 * full path, so SelectDirectory walks those keys from the root to find, expand and select the
 * matching node, then passes the path to the linked data list control. A missing or inaccessible
 * selection falls back to the work directory, and CheckWorkDirecotry can swap that directory out
 * through the RootDirectoryReset event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.MynumberAdminTool
{
    public class UserControlFolderTree : UserControl
    {
        /// <summary>
        /// Caption of the trash node; BeforeLabelEdit refuses to rename a node showing this text,
        /// and ValidateLabelEdit refuses it as a new name.
        /// </summary>
        private const string TRASHBOX_CAPTION = "ごみ箱";

        //データリストボックスコントロール
        private UserControlDataList dataListControl;

        //ゴミ箱モードか作業フォルダモードか
        private bool isDeleteMode = false;

        //フォルダ名の変更ができるかどうか
        private bool isDirectoryEditable = false;

        //編集不可ファルダかどうか
        private bool isReadOnlyDirectory = false;

        //メッセージマネージャ
        private MessageManager messageMan;
        
        //作業フォルダ
        private string workDirectory;

        //選択フォルダ
        private string selectDirectory;

        // Config管理クラス
        private ConfigManager configManager = null;

        //初期化中フラグ
        private bool isInitializing = false;

        //ノード編集中プロパティ
        [Browsable(false)]
        public bool IsNodeEditing = false;

        #region プロパティ

        /// <summary>
        /// Write-only link; when set, each pass through the SelectDirectory setter that reaches the
        /// end copies the chosen path into its CurrentDirectory.
        /// </summary>
        public UserControlDataList DataListControl { set => dataListControl = value; }

        /// <summary>
        /// Text of the root node, set when WorkDirectory builds the tree, so it must be assigned
        /// first; AfterLabelEdit strips it from FullPath and IsWorkDirectory compares against it.
        /// </summary>
        [Category("Lambda Original")]
        public string RootNodeCaption { get => rootNodeCaption; set => rootNodeCaption = value; }

        /// <summary>
        /// Within this class the flag is only stored and returned; nothing here branches on it.
        /// </summary>
        [Category("Lambda Original")]
        public bool IsDeleteMode
        {
            get { return isDeleteMode; }

            set { isDeleteMode = value; }
        }

        /// <summary>
        /// When false, BeforeLabelEdit cancels every rename.
        /// </summary>
        [Category("Lambda Original")]
        public bool IsDirectoryEditable
        {
            get { return isDirectoryEditable; }

            set { isDirectoryEditable = value; }
        }

        /// <summary>
        /// Recomputed on each SelectDirectory assignment: reset to false, then set true when the
        /// folder check reports the read-only flag.
        /// </summary>
        [Browsable(false)]
        public bool IsReadOnlyDirectory
        {
            get { return isReadOnlyDirectory; }

            set { isReadOnlyDirectory = value; }
        }

        //メッセージマネージャ
        [Browsable(false)]
        public MessageManager MessageMan
        {
            get { return messageMan; }

            set { messageMan = value; }
        }

        #endregion

        /// <summary>
        /// Raised by CheckWorkDirecotry when the work directory fails its check; the returned path
        /// becomes the new WorkDirectory. It is invoked directly, so a handler must be attached.
        /// </summary>
        public event RootDirectoryResetHandler RootDirectoryReset = null;

        [Browsable(false)]
        //作業フォルダ
        public string WorkDirectory
        {

            get { return workDirectory; }

            set
            {

                // BeginUpdate is only called when not already updating, so a caller's outer update
                // block is not nested, and only an update begun here is ended here.
                bool beginUpdate = !ultraTree1.IsUpdating;
                // BeginUpdate runs only when the tree is not already updating, so only an update
                // begun here is ended in the finally block.
                if (beginUpdate)
                {
                    // BeginUpdateで制御を開始する
                    ultraTree1.BeginUpdate();
                }

                try
                {
                    if (String.IsNullOrEmpty(value))
                    {
                        workDirectory = "";
                        //WorkDirectory設定なしの場合は、ツリーもクリアする
                        ultraTree1.Nodes.Clear();
                        return;
                    }
                    // Assigning the same path again leaves the tree as it is, so expanded nodes
                    // and the selection are kept.
                    if (this.workDirectory != value)
                    {
                        this.workDirectory = value;
                        ultraTree1.Nodes.Clear();
                        // The root key is the full work directory path; every node below also uses
                        // its full path as key, which SearchNode and SelectDirectory depend on.
                        UltraTreeNode node = new UltraTreeNode(workDirectory, this.rootNodeCaption);
                        node.Override.NodeAppearance.Image = imageList1.Images[0];
                        ultraTree1.Nodes.Add(node);
                        // Placeholder child so the root shows an expander; BeforeExpand clears it
                        // before loading real folders, and the "dummy" prefix keeps its key apart
                        // from real paths.
                        node.Nodes.Add("dummy" + value);
                        SelectNodeInitialize();

                    }
                }
                catch (Exception x)
                {
                    throw;
                }
                finally
                {
                    if(beginUpdate)
                    {
                        ultraTree1.EndUpdate();
                    }
                }
            }
        }

        [Browsable(false)]
        //選択フォルダ
        public string SelectDirectory
        {

            get { return selectDirectory; }

            set
            {
                try
                {
                    if (String.IsNullOrEmpty(value))
                    {
                        selectDirectory = "";
                        return;
                    }

                    // A value that does not contain the work directory text is replaced by it, so
                    // selection stays inside the tree; with work directory C:\Work, D:\Other
                    // becomes C:\Work.
                    if (value.IndexOf(workDirectory) < 0)
                    {
                        value = workDirectory;
                    }

                    //ディレクトリの存在チェック
                    FileSystemError error = FSManager.FolderCheck(value);

                    // Cleared on every assignment so the previous folder's read-only state does
                    // not carry over.
                    isReadOnlyDirectory = false;
                    // The missing, access and read-only tests run only when the lowest bit of the
                    // check result is clear.
                    if (((int)error & 1) == 0)
                    {
                        if ((error & FileSystemError.ERR_NOT_DIRECTORY) != 0 ||
                            (error & FileSystemError.ERR_NOT_FOUND_DIRECTORY) != 0)
                        {
                            //選択したディレクトリがなくなっているので、
                            //WorkDirecotryにセットする
                            CheckWorkDirecotry();
                            // CheckWorkDirecotry runs first so that, if the work directory itself
                            // has failed, it is replaced through RootDirectoryReset before this
                            // recursive assignment selects it.
                            SelectDirectory = WorkDirectory;
                            return;
                        }
                        if ((error & FileSystemError.ERR_ACCESS_CLAUSE) != 0)
                        {
                            //選択したディレクトリがアクセス権限を失っているので、
                            //WorkDirecotryにセットする
                            CheckWorkDirecotry();
                            this.SelectDirectory = WorkDirectory;
                            return;
                        }
                        if ((error & FileSystemError.ERR_FOLDER_READONLY) != 0)
                        {
                            //編集不可のマークをつける
                            isReadOnlyDirectory = true;
                        }
                    }

                    isInitializing = false;

                    if (value.IndexOf(this.workDirectory) >= 0)
                    {
                        // The walk runs only when nothing is selected or the selected key differs,
                        // so a selection made from the tree itself is not walked again.
                        if (ultraTree1.SelectedNodes.Count <= 0 ||
                            ultraTree1.SelectedNodes[0].Key != value && value != "")
                        {
                            // Example: work C:\Work and value C:\Work\A\B give "\A\B", split into
                            // "", "A", "B"; the empty part is skipped and the loop looks up
                            // C:\Work\A, then C:\Work\A\B.
                            string[] paths = value.Replace(workDirectory, "").Split(Path.DirectorySeparatorChar);
                            string later = workDirectory;

                            UltraTreeNode paternalNode = ultraTree1.Nodes[0];

                            paternalNode.Expanded = true;

                            foreach (string s in paths)
                            {
                                if (s == "")
                                {
                                    continue;
                                }

                                later = Path.Combine(later, s);

                                // Expanding the current node raises BeforeExpand, which loads its
                                // child folders from disk so SearchNode can find the next key.
                                paternalNode.Expanded = true;
                                paternalNode = SearchNode(paternalNode, later);
                            };

                            this.selectDirectory = value;

                            paternalNode.Selected = true;

                            ultraTree1.ActiveNode = paternalNode;
                        }
                    }

                    // Stored even when the walk was skipped, so the field always holds the last
                    // accepted path.
                    this.selectDirectory = value;

                    if (ultraTree1.SelectedNodes.Count > 0)
                    {
                        ultraTree1.ActiveNode = ultraTree1.SelectedNodes[0];
                    }

                    if (dataListControl != null)
                    {
                        dataListControl.CurrentDirectory = selectDirectory;
                    }
                }
                catch (Exception x)
                {
                    // Any exception during the walk or the checks falls back to selecting the work
                    // directory through this same setter.
                    this.SelectDirectory = workDirectory;
                }
            }
        }
        /// <summary>
        /// If the work directory's check result has any bit of the error mask set, the
        /// RootDirectoryReset handler supplies a replacement, and assigning it rebuilds the tree.
        /// </summary>
        private void CheckWorkDirecotry()
        {
            if ((FSManager.FolderCheck(workDirectory) & FileSystemError.ERR_ERROR_MASK) != 0)
            {
                this.WorkDirectory = RootDirectoryReset();
            }
        }

        private string rootNodeCaption = "作業フォルダ";

        public UserControlFolderTree()
        {
            InitializeComponent();
            configManager = ConfigManager.GetInstance();
            // Starts as null, so the first AfterSelect always sees a different key and assigns
            // SelectDirectory.
            selectDirectory = null;
        }

        #region フォルダツリー用イベント

        //ツリーの選択直後フラグ
        public void SelectNodeInitialize()
        {
            // Marks the initializing state only when the tree has a root node; the SelectDirectory
            // setter clears the flag again.
            try
            {
                if (ultraTree1.Nodes.Count > 0)
                {
                    isInitializing = true;
                }
            }
            catch (Exception x)
            {
                throw;
            }
        }

        private void ultraTree1_BeforeLabelEdit(object sender, CancelableNodeEventArgs e)
        {
            // Renaming is refused when editing is disabled or the node is the trash node.
            if (!IsDirectoryEditable || e.TreeNode.Text == TRASHBOX_CAPTION)
            {
                e.Cancel = true;
            }
            // The original key (the old full path) is kept in Tag, even when the edit is
            // cancelled, because AfterLabelEdit moves the folder from this path.
            e.TreeNode.Tag = e.TreeNode.Key;
            // The root node (key equal to WorkDirectory) can never be renamed; it is selected
            // instead.
            if (e.TreeNode.Tag.ToString() == WorkDirectory)
            {
                e.TreeNode.Selected = true;
                e.Cancel = true;
            }

            // True only while an edit is actually going ahead; AfterLabelEdit clears it again.
            IsNodeEditing = !e.Cancel;
        }

        private void ultraTree1_ValidateLabelEdit(object sender,ValidateLabelEditEventArgs e)
        {
            // Cancelling here rejects the typed name: reserved captions, characters from
            // Path.GetInvalidPathChars, and either path separator, so the name stays a single
            // folder level.
            string labelText = e.LabelEditText;
            //「作業フォルダ」「ごみ箱」にLabelEditは許さない
            if (labelText == "作業フォルダ" || labelText == TRASHBOX_CAPTION || labelText == "旧データフォルダ")
            {
                e.Cancel = true;
                return;
            }
            //パスに使えない文字があればCancelする
            char[] invalidChars = Path.GetInvalidPathChars();
            foreach (char c in invalidChars)
            {
                if (labelText.IndexOf(c) >= 0)
                {
                    e.Cancel = true;
                    return;
                }
            }
            //パスセパレータもNG
            if (labelText.IndexOf(@"\") >= 0 || labelText.IndexOf("/") >= 0)
            {
                e.Cancel = true;
                return;
            }

            return;
        }

        /// <summary>
        /// フォルダ名を編集したあとのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraTree1_AfterLabelEdit(object sender, NodeEventArgs e)
        {
            //ユーザが編集したフォルダ名にフォルダ名を変更する
            System.IO.FileInfo fi = null;
            try
            {
                //新しいフォルダのフルパスを取得する
                string newFullPath = e.TreeNode.FullPath;
                // FullPath starts with the root caption; the caption and the one-character
                // separator after it are removed and the rest is joined to workDirectory, so
                // "作業フォルダ\A\New" becomes C:\Work\A\New.
                if (newFullPath.IndexOf(this.rootNodeCaption) == 0)
                {
                    newFullPath = newFullPath.Substring(this.rootNodeCaption.Length + 1);
                    newFullPath = Path.Combine(workDirectory, newFullPath);
                }
                // Same path as the current key means the name did not change, so there is nothing
                // to move.
                if (newFullPath == e.TreeNode.Key)
                {
                    return;
                }
                //フォルダ名を変更する
                fi = new System.IO.FileInfo((string)e.TreeNode.Tag);
                // Moves the old path saved in Tag by BeforeLabelEdit to the new path.
                fi.MoveTo(newFullPath);
                //自分のキーも更新しておく
                e.TreeNode.Key = "";
                e.TreeNode.Key = newFullPath;
                // Collapsed because the child nodes still hold keys under the old path; the next
                // expand reloads them from the renamed folder.
                e.TreeNode.Expanded = false;

                // Reselects by the new path, which also updates the data list control.
                SelectDirectory = e.TreeNode.Key;

            }
            catch (Exception x)
            {
                new LambdaException("", x);
                // On failure, fi still points at the old path, so the node's Tag and label go back
                // to the old folder's path and name.
                if (fi != null)
                {
                    e.TreeNode.Tag = fi.FullName;
                    e.TreeNode.Text = fi.Name;
                }
            }
            finally
            {
                fi = null;
                // Cleared on success and failure alike, so the editing flag never stays set after
                // an edit ends.
                IsNodeEditing = false;
            }
        }
        #endregion

        public delegate void AfterFolderSelectedHandler(object sender);
        public event AfterFolderSelectedHandler AfterFolderSelected = null;

        /// <summary>
        /// Returns the path to use as the new work directory.
        /// </summary>
        public delegate string RootDirectoryResetHandler();

        /// <summary>
        /// フォルダを選択した直後のイベント
        /// </summary>
        private void ultraTree1_AfterSelect(object sender, SelectEventArgs e)
        {
            try
            {
                if (e.NewSelections.Count > 0)
                {
                    // SelectDirectory is assigned only when the key differs; when the setter
                    // itself selected this node, the keys already match and the walk is not
                    // repeated.
                    if (selectDirectory != e.NewSelections[0].Key)
                    {
                        SelectDirectory = e.NewSelections[0].Key;
                    }
                    // Raised on each non-empty selection, even when the directory did not change.
                    if (AfterFolderSelected != null)
                    {
                        AfterFolderSelected(sender);
                    }
                }
            }
            catch (Exception x)
            {
            }
        }
        
        /// <summary>
        /// コントロールを強行的にリセットする
        /// </summary>
        public void ForceReSelect()
        {
            // Clears the selection and selects the same node again, so the tree reports a new
            // selection and its selection handlers run again.
            if (ultraTree1.SelectedNodes.Count == 0)
            {
                return;
            }
            UltraTreeNode wk = ultraTree1.SelectedNodes[0];
            ultraTree1.SelectedNodes.Clear();
            wk.Selected = true;
            ultraTree1.ActiveNode = wk;
        }

        /// <summary>
        /// ノード「＋」ボタンを押したのと同じ効果を与えるイベント
        /// </summary>
        private void ultraTree1_BeforeExpand(object sender, CancelableNodeEventArgs e)
        {
            UltraTreeNode node = e.TreeNode;
            try
            {
                //自分に展開すべき子ファイル、子フォルダがない場合の「＋」マークを外す対策
                try
                {
                    // Children, including the placeholder, are dropped on every expand and rebuilt
                    // from disk, so the tree reflects folders added or removed outside the
                    // control; errors in this step are ignored.
                    node.Nodes.Clear();
                    FSManager.DeleteCheckDirectory(node.Key);
                }
                catch(Exception x)
                {
                }

                DirectoryInfo d = new DirectoryInfo(node.Key);
                if (d.Exists)
                {
                    foreach (DirectoryInfo dq in d.GetDirectories())
                    {
                        NewFolderAddSub(node, dq);
                    }
                }
      
            }
            catch (Exception x)
            {
            }
        }

        #region フォルダ系メソッド

        /// <summary>
        /// Hidden folders are skipped. An existing child with the same full-path key is reused
        /// rather than added twice. A placeholder is added when the folder has subfolders, and if
        /// the node is already expanded its children are reloaded by calling BeforeExpand directly.
        /// </summary>
        private void NewFolderAddSub(UltraTreeNode ParentNode_ , DirectoryInfo DirectoryInfo_)
        {
            try
            {
                //目に見えないフォルダの場合は無視する
                if ((DirectoryInfo_.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
                {
                   return;
                }

                UltraTreeNode node = null;
                if (ParentNode_.Nodes.IndexOf(DirectoryInfo_.FullName) >= 0)
                {
                    node = ParentNode_.Nodes[DirectoryInfo_.FullName];
                }
                else
                {
                    node = ParentNode_.Nodes.Add(DirectoryInfo_.FullName, DirectoryInfo_.Name);
                }
                node.Override.NodeAppearance.Image = imageList1.Images[1];
                
                if (DirectoryInfo_.GetDirectories().Length != 0)
                {
                    node.Nodes.Add("dummy" + DirectoryInfo_.FullName);
                    if (node.Expanded)
                    {
                        ultraTree1_BeforeExpand(this, new CancelableNodeEventArgs(node));
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Depth-first search over nodes already loaded in the tree, checking direct children
        /// before descending; returns null when no loaded node has the key.
        /// </summary>
        private UltraTreeNode SearchNode(UltraTreeNode parent_, string key_)
        {
            if (parent_.Nodes.IndexOf(key_) >= 0)
            {
                return parent_.Nodes[key_];
            }

            //再起呼出
            foreach (UltraTreeNode node in parent_.Nodes)
            {

                UltraTreeNode ret = SearchNode(node, key_);
                if (ret != null)
                {
                    return ret;
                }
            }

            return null;
        }

        /// <summary>
        /// フォルダを追加するメンバ関数
        /// </summary>
        public void NewFolderAdd()
        {
            // Tries 新しいフォルダ, then 新しいフォルダ1, 新しいフォルダ2 and so on, creating the first name that does
            // not exist; if 新しいフォルダ and 新しいフォルダ1 exist, 新しいフォルダ2 is made. It stops with
            // LambdaException after 100000 attempts and does nothing when no node is selected.
            try
            {
                if (ultraTree1.SelectedNodes.Count > 0)
                {
                    string dir = ultraTree1.SelectedNodes[0].Key;
                    int i = 0;
                    string newDir = Path.Combine(dir , "新しいフォルダ");
                    while(true)
                    {
                        if(!Directory.Exists(newDir))
                        {
                            Directory.CreateDirectory(newDir);
                            
                            DirectoryInfo d = new DirectoryInfo(newDir);

                            NewFolderAddSub(ultraTree1.SelectedNodes[0], d);


                            // Expanding raises BeforeExpand, which reloads the children from disk,
                            // so SearchNode can then find the new folder's node.
                            ultraTree1.SelectedNodes[0].Expanded = true;
                            UltraTreeNode s = SearchNode(ultraTree1.SelectedNodes[0], newDir);
                            s.Selected = true;

                            ultraTree1.ActiveNode = s;

                            return;   
                        }
                        i++;
                        newDir = Path.Combine(dir , "新しいフォルダ" + i.ToString());
                        //無限ループ防止
                        if (i >= 100000)
                        {
                            throw new LambdaException();
                        }
                    }
                }
            }
            catch (Exception x)
            {
                throw;
            }
        }

        /// <summary>
        /// フォルダを削除するメンバ関数
        /// </summary>
        public void FolderDelete()
        {
            if (ultraTree1.SelectedNodes.Count < 1)
            {
                return;
            }

            try
            {
                //作業フォルダだけはぜったいに削除しない
                if (ultraTree1.SelectedNodes[0].Key == this.WorkDirectory)
                {
                    return;
                }

                //ここでディレクトリを削除する
                System.IO.Directory.Delete(ultraTree1.SelectedNodes[0].Key, true);

                //選択したノードを削除すると選択したノードがなくなってしまうので、親ノードをActiveNodeにセットしておく
                UltraTreeNode node = ultraTree1.SelectedNodes[0].Parent;

                ultraTree1.SelectedNodes[0].Remove();
                if (node != null)
                {
                    node.Selected = true;
                    ultraTree1.ActiveNode = node;
                }
            }
            catch (Exception x)
            {
                throw;
            }
        }
        /// <summary>
        /// 作業フォルダかどうか
        /// </summary>
        /// <returns></returns>
        public bool IsWorkDirectory()
        {
            if (ultraTree1.SelectedNodes.Count == 0)
            {
                return false;
            }
            // Both caption and key must match the root; a subfolder whose name equals the caption
            // is not treated as the work directory.
            return ultraTree1.SelectedNodes[0].Text == rootNodeCaption &&
                ultraTree1.SelectedNodes[0].Key == workDirectory;
        }

        #endregion

        private void ultraTree1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click first selects the folder under the pointer, so handlers of the
                // control's own MouseClick (raised next) see that folder as selected; left clicks
                // are not forwarded.
                UltraTreeNode node = ultraTree1.GetNodeFromPoint(e.Location);
                if (node != null)
                {
                    node.Selected = true;
                    ultraTree1.ActiveNode = node;
                }
                OnMouseClick(e);
            }
        }

        private void ultraTree1_MouseMove(object sender, MouseEventArgs e)
        {

        }


        private void ultraTree1_AfterCollapse(object sender, NodeEventArgs e)
        {
            ultraTree1.BeginUpdate();
            try
            {

                //必ずフォルダを選択した状態にする
                SelectDirectory = e.TreeNode.Key;
                // Applied again after the selection so the node ends collapsed.
                e.TreeNode.Expanded = false;
            }
            finally
            {
                ultraTree1.EndUpdate();
            }
        }

        #region コンポーネント デザイナーで生成されたコード

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The tree control every method here works on; its event handlers are attached in
        /// InitializeComponent.
        /// </summary>
        private Hand.Fendevio.FendevioCommon2.HandUltraTree ultraTree1;
        /// <summary>
        /// Image 0 marks the root node and image 1 every other folder node.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlFolderTree));
            this.ultraTree1 = new Hand.Fendevio.FendevioCommon2.HandUltraTree();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTree1
            // 
            this.ultraTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTree1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraTree1.HideSelection = false;
            this.ultraTree1.ImageList = this.imageList1;
            this.ultraTree1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ultraTree1.Location = new System.Drawing.Point(0, 0);
            this.ultraTree1.Name = "ultraTree1";
            this.ultraTree1.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            _override1.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            appearance1.BackColor = System.Drawing.Color.Bisque;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(185)))), ((int)(((byte)(78)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.ForeColor = System.Drawing.Color.DarkBlue;
            _override1.HotTrackingNodeAppearance = appearance1;
            _override1.LabelEdit = Infragistics.Win.DefaultableBoolean.True;
            appearance2.BackColor = System.Drawing.Color.DarkSeaGreen;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance2.ForeColor = System.Drawing.Color.White;
            _override1.SelectedNodeAppearance = appearance2;
            this.ultraTree1.Override = _override1;
            this.ultraTree1.Size = new System.Drawing.Size(283, 390);
            this.ultraTree1.TabIndex = 6;
            this.ultraTree1.AfterCollapse += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.ultraTree1_AfterCollapse);
            this.ultraTree1.AfterLabelEdit += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.ultraTree1_AfterLabelEdit);
            this.ultraTree1.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ultraTree1_AfterSelect);
            this.ultraTree1.BeforeLabelEdit += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.ultraTree1_BeforeLabelEdit);
            this.ultraTree1.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.ultraTree1_BeforeExpand);
            this.ultraTree1.ValidateLabelEdit += new Infragistics.Win.UltraWinTree.ValidateLabelEditEventHandler(this.ultraTree1_ValidateLabelEdit);
            this.ultraTree1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultraTree1_MouseClick);
            this.ultraTree1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ultraTree1_MouseMove);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "作業フォルダ.png");
            this.imageList1.Images.SetKeyName(1, "そのほかのフォルダ.png");
            this.imageList1.Images.SetKeyName(2, "ゴミ箱.png");
            // 
            // UserControlFolderTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.ultraTree1);
            this.Name = "UserControlFolderTree";
            this.Size = new System.Drawing.Size(283, 390);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
