/*
 * A user control that asks the query manager for license data and shows it. ShowLicenseInfo sends
 * a GET_LICENSE query through manager and parses the returned licenseXML value into an
 * XmlDocument. It then fills the read-only text boxes by XPath lookups and builds a tree of
 * product groups, products, modules and versions. AddMode, AddProduct, AddModul and AddVersion
 * walk that XML level by level and use ht_Versions and list_nodes as scratch state for one build,
 * emptied again at its end. manager must be assigned before ShowLicenseInfo is called.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml;

using PelriDor;

namespace IxtaVik {
	public class TzControlLicenseInfo : UserControl {
		private TzTextBox tb_regInstallationCode;
		private TzLabel lbl_regInstallationCode;
		private TzTextBox tb_ComputerName;
		private TzLabel lbl_ComputerName;
		private TzTextBox tb_EmergencyMode;
		private TzTextBox tb_LicenseValid;
		private TzTextBox tb_installationCode;
		private TzTextBox tb_licenseKey;
		private TzLabel lbl_EmergencyMode;
		private TzLabel lbl_LicenseValid;
		private TzLabel lbl_installationCode;
		private System.Windows.Forms.TreeView tv_Modes;
		private TzLabel lbl_licenseKey;
		private TzLocalizationString str_Version;
		private TzLocalizationString str_LicenseCount;
		private TzLocalizationString str_ErrorLoading;
		private TzLocalizationString str_Active;
		private TzLocalizationString str_Code;
		private TzLocalizationString str_InActive;
		private TzLocalizationString str_Yes;
		private TzLocalizationString str_No;
		/// <summary>
		/// The most recently parsed license document, replaced on each successful query.
		/// </summary>
		private XmlDocument xmlServerLicense = null;
		/// <summary>
		/// Tree nodes collected when the Add methods run with check set; CheckNodeEnabled greys out
		/// every node not in this list.
		/// </summary>
		private ArrayList list_nodes = null;

		private TableLayoutPanel tableLayoutPanel;
		/// <summary>
		/// Maps each module tree node to an ArrayList of "major.minor" strings in the order its
		/// version children were added, so a list index equals the child node index.
		/// </summary>
		private Hashtable ht_Versions = null;
		public IQueryManager manager;//this has to be a valid handle when license info is requested else no info

		public TzControlLicenseInfo() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The strings start with English default text; Localization then gives each one its
			// ID, so they must exist before that call.
			str_Active = new TzLocalizationString("Active");
			str_Code = new TzLocalizationString("code");
			str_ErrorLoading = new TzLocalizationString("Error loading license");
			str_InActive = new TzLocalizationString("Inactive");
			str_LicenseCount = new TzLocalizationString("License Count");
			str_No = new TzLocalizationString("No");
			str_Version = new TzLocalizationString("Version");
			str_Yes = new TzLocalizationString("Yes");

			Localization();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Each localization string is disposed once and set to null, so a repeated Dispose
			// skips it. base.Dispose then handles the child controls.
			if (str_Active != null) {
				str_Active.Dispose();
				str_Active = null;
			}
			if (str_Code != null) {
				str_Code.Dispose();
				str_Code = null;
			}
			if (str_ErrorLoading != null) {
				str_ErrorLoading.Dispose();
				str_ErrorLoading = null;
			}
			if (str_InActive != null) {
				str_InActive.Dispose();
				str_InActive = null;
			}
			if (str_LicenseCount != null) {
				str_LicenseCount.Dispose();
				str_LicenseCount = null;
			}
			if (str_No != null) {
				str_No.Dispose();
				str_No = null;
			}
			if (str_Version != null) {
				str_Version.Dispose();
				str_Version = null;
			}
			if (str_Yes != null) {
				str_Yes.Dispose();
				str_Yes = null;
			}
			base.Dispose(disposing);
		}

		public void ShowLicenseInfo() ////This case is the normal of showing license info. queries will be executed and the handle must be valid.
		{
			// Passing null sends the query without a LicenseInfo table.
			ShowLicenseInfo(null);
		}

		public void ShowLicenseInfo(string license) {
			using (TzQuery query = new TzQuery(this, TzCommand.GET_LICENSE)) {
				// A non-empty license is sent as a LicenseInfo table with a single companyName
				// row; otherwise the query goes without one.
				if (!string.IsNullOrEmpty(license))
				{
					System.Data.DataTable dataTable = query.DS.Tables.Add("LicenseInfo");
					dataTable.Columns.Add("companyName", typeof(System.String));

					System.Data.DataRow row = dataTable.NewRow();
					row["companyName"] = license;
					dataTable.Rows.Add(row);
				}

				using (TzQuery newQuery = manager.ProcessQuery(query)) {
					// On any other result nothing on the control changes and no message is shown.
					if (newQuery.Result == TzCommandError.NONE) {
						DataTable dataTable = newQuery.DS.Tables["LicenseInfo"];
						// A missing table, a missing row or malformed XML all land in the catch.
						// The error is shown, and the boxes and tree keep their previous content.
						try {
							xmlServerLicense = new XmlDocument();
							xmlServerLicense.LoadXml(dataTable.Rows[0]["licenseXML"].ToString());
						} catch (Exception e) {
							MessageBox.Show(this, e.Message, str_ErrorLoading.Text);
							return;
						}

						XmlDocument xml = xmlServerLicense;

						// NodeValue returns an empty string for an absent path, so a missing
						// element blanks its box.
						tb_licenseKey.Text = NodeValue("/license/installation/licensekey", xml);
						tb_installationCode.Text = NodeValue("/license/status/currentinstallationcode", xml);
						tb_regInstallationCode.Text = NodeValue("/license/installation/installationcode", xml);
						tb_ComputerName.Text = NodeValue("/license/network/server/computername", xml);

						// Only the exact text "1" counts as active; a missing node shows Inactive.
						if (NodeValue("/license/status/emergencymode/active", xml) == "1") {
							double doubleDate = 0;
							string remainingDays = string.Empty;

							// The till value is read as an OLE Automation date number with the
							// current culture. If it does not parse, the date part is left out.
							if (double.TryParse(NodeValue("/license/status/emergencymode/till", xml), out doubleDate)) {
								remainingDays = DateTime.FromOADate(doubleDate).ToShortDateString();
							}

							// The text reads "Active (code: X)" immediately followed by the short
							// date, with no separator between them.
							tb_EmergencyMode.Text = str_Active.Text + " (" + str_Code.Text + ": " + NodeValue("/license/emergency/emergencycode", xml) + ")" + remainingDays;
						} else {
							tb_EmergencyMode.Text = str_InActive.Text;
						}

						if (NodeValue("/license/status/validinstallation", xml) == "1") {
							tb_LicenseValid.Text = str_Yes.Text;
						} else {
							tb_LicenseValid.Text = str_No.Text;
						}

						// Mode-, Produktstruktur (Lizenzen)
						tv_Modes.BeginUpdate();
						// BeginUpdate stops redrawing while the tree is cleared and rebuilt; it is
						// paired with EndUpdate below.
						tv_Modes.Nodes.Clear();

						// Fresh tables for every build, because AddVersion keys on the tree nodes
						// created in this pass.
						ht_Versions = new Hashtable();
						list_nodes = new ArrayList();

						XmlNode node = xmlServerLicense.SelectSingleNode("/license/productgroups");
						if (node != null) {
							// Every child of productgroups is handed to AddMode as one root node.
							node = node.FirstChild;
							for (; node != null; node = node.NextSibling) {
								AddMode(node, false);
							}
						}
						tv_Modes.ExpandAll();
						// Selects and scrolls to the first root, but only if at least one was
						// added.
						if (tv_Modes.Nodes.Count > 0) {
							tv_Modes.SelectedNode = tv_Modes.Nodes[0];
							tv_Modes.SelectedNode.EnsureVisible();
						}
						tv_Modes.EndUpdate();

						list_nodes.Clear();
						ht_Versions.Clear();
						ht_Versions = null;
					}
				}
			}
		}

		#region Localization


		private void Localization() {
			// Assigns numeric text IDs to the labels and LocalizationIDs to the strings. The
			// designer sets the labels' TextID to 0, so this must run after InitializeComponent.
			this.lbl_EmergencyMode.TextID = 262502;
			this.lbl_installationCode.TextID = 262503;
			this.lbl_regInstallationCode.TextID = 262512;
			this.lbl_licenseKey.TextID = 262504;
			this.lbl_LicenseValid.TextID = 262505;
			this.lbl_ComputerName.TextID = 200129; //Computer Name

			this.str_Active.LocalizationID = 262506;
			this.str_Code.LocalizationID = 262507;
			this.str_ErrorLoading.LocalizationID = 262508;
			this.str_InActive.LocalizationID = 262509;
			this.str_LicenseCount.LocalizationID = 262510;
			this.str_No.LocalizationID = 262511;
			this.str_Version.LocalizationID = 262513;
			this.str_Yes.LocalizationID = 262514;
		}


		/// <summary>
		/// macht node und alle dessen childnodes disabled
		/// </summary>
		/// <param name="node"></param>
		/// <param name="toDisable"></param>
		private void CheckNodeEnabled(TreeNode node, bool toDisable) {
			// A node is greyed if an ancestor was greyed or it is not in list_nodes, and the flag
			// is passed down so its whole subtree follows. Only ForeColor changes.
			toDisable = toDisable || !list_nodes.Contains(node);
			if (toDisable) {
				node.ForeColor = Color.LightGray;
			}

			foreach (TreeNode childNode in node.Nodes) {
				CheckNodeEnabled(childNode, toDisable);
			}
		}

		/// <summary>
		/// Gibt folgenden Wert der xml Datei als string zurück
		/// </summary>
		/// <param name="path">Pfad</param>
		/// <param name="xml">XML Datei</param>
		/// <returns></returns>
		private string NodeValue(string path, XmlDocument xml) {
			// Uses InnerText, so markup inside the element is dropped and entities are decoded.
			string value = string.Empty;

			XmlNode node = xml.SelectSingleNode(path);
			if (node != null) {
				value = node.InnerText;
			}
			return value;
		}

		/// <summary>
		/// The path is relative to node. Unlike NodeValue it returns InnerXml, so an "&amp;" in a
		/// name comes back as "&amp;amp;".
		/// </summary>
		private string GetValue(XmlNode node, string path) {
			string value = string.Empty;

			node = node.SelectSingleNode(path);
			if (node != null) {
				value = node.InnerXml;
			}
			return value;
		}

		/// <summary>
		/// sucht nach der node in der oberen treenode
		/// </summary>
		/// <param name="parent">Der Node der an erster stelle steht</param>
		/// <param name="value">Gesuchter Wert</param>
		/// <returns></returns>
		private TreeNode FindTreeNode(TreeNode parent, string value) {
			// Returns the first child whose text matches exactly. A null parent searches the root
			// nodes of tv_Modes.
			if (parent != null) {
				foreach (TreeNode node in parent.Nodes) {
					if (node.Text == value) {
						return node;
					}
				}
			} else {
				foreach (TreeNode node in tv_Modes.Nodes) {
					if (node.Text == value) {
						return node;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Matches on the number stored in Tag. A null parent always yields null, and
		/// Convert.ToInt32 turns a null Tag into 0.
		/// </summary>
		private TreeNode FindTreeNode(TreeNode parent, int value) {
			if (parent != null) {
				foreach (TreeNode node in parent.Nodes) {
					if (Convert.ToInt32(node.Tag) == value) {
						return node;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// With check false, a new root node is added with the group's name. With check true, an
		/// existing root with that text is reused and recorded in list_nodes, and a group without a
		/// matching root is skipped.
		/// </summary>
		private void AddMode(XmlNode node, bool check) {
			string name = GetValue(node, "name");

			if (check && FindTreeNode(null, name) == null) {
				return;
			}

			TreeNode treeNode = check ? FindTreeNode(null, name) : tv_Modes.Nodes.Add(name);

			if (check) {
				list_nodes.Add(treeNode);
			}

			// Starts at the first products/product element and then follows every later sibling,
			// whatever its element name.
			for (XmlNode child = node.SelectSingleNode("products/product"); child != null; child = child.NextSibling) {
				AddProduct(treeNode, child, check);
			}
		}

		private void AddProduct(System.Windows.Forms.TreeNode treeNode, System.Xml.XmlNode node, bool check) {
			// The nr element must hold an integer; if it is missing, GetValue's empty string makes
			// Convert.ToInt32 throw FormatException. Example: nr "12" and name "Base" give the
			// text "12 : Base".
			int nr = Convert.ToInt32(GetValue(node, "nr"));

			string name = nr.ToString() + " : " + GetValue(node, "name");

			// In check mode the product must already exist under treeNode, matched by number, and
			// is then fetched again by its display text.
			if (check && FindTreeNode(treeNode, nr) == null) {
				return;
			}

			TreeNode newTreeNode = check ? FindTreeNode(treeNode, name) : treeNode.Nodes.Add(name);
			newTreeNode.Tag = nr;

			if (check) {
				list_nodes.Add(newTreeNode);
			}

			for (XmlNode child = node.SelectSingleNode("modules/module"); child != null; child = child.NextSibling) {
				AddModul(newTreeNode, child, check);
			}
		}

		/// <summary>
		/// Same steps as AddProduct, one level down, using modules/module and then
		/// versions/version.
		/// </summary>
		private void AddModul(System.Windows.Forms.TreeNode treeNode, System.Xml.XmlNode node, bool check) {
			int nr = Convert.ToInt32(GetValue(node, "nr"));

			string name = nr.ToString() + " : " + GetValue(node, "name");

			if (check && FindTreeNode(treeNode, nr) == null) {
				return;
			}

			TreeNode newTreeNode = check ? FindTreeNode(treeNode, name) : treeNode.Nodes.Add(name);
			newTreeNode.Tag = nr;

			if (check) {
				list_nodes.Add(newTreeNode);
			}

			for (XmlNode child = node.SelectSingleNode("versions/version"); child != null; child = child.NextSibling) {
				AddVersion(newTreeNode, child, check);
			}
		}

		private void AddVersion(System.Windows.Forms.TreeNode treeNode, System.Xml.XmlNode node, bool check) {
			// The licensecount, major and minor attributes are all read without a null check.
			// Example: major 3, minor 1, count 5 give "Version 3.1     License Count: 5" with the
			// localized words.
			int count = Convert.ToInt32(node.Attributes["licensecount"].Value);
			string version = node.Attributes["major"].Value + "." + node.Attributes["minor"].Value;
			string name = str_Version.Text + " " + version + "     " + str_LicenseCount.Text + ": " + count;

			bool merge = false;
			if (check) {
				// In check mode a module with no version children is left unchanged.
				if (treeNode.Nodes.Count == 0) {
					return;
				}

				var versions = (ArrayList)ht_Versions[treeNode];
				// The version was recorded in the unchecked pass, so its index selects the
				// matching child node.
				if (versions.Contains(version)) {
					TreeNode tn = treeNode.Nodes[versions.IndexOf(version)];
					int count1 = Convert.ToInt32(tn.Tag);
					if (count1 != count) {
						string text = tn.Text;
						int min = System.Math.Min(count1, count);
						int max = System.Math.Max(count1, count);

						string count1String = count1.ToString();

						// Cuts the old count's digits off the end and appends "min(max)". Example:
						// Tag 5 and new count 8 turn "License Count: 5" into "License Count:
						// 5(8)".
						text = text.Remove(text.Length - count1String.Length);
						string tntext = min.ToString() + "(" + max.ToString() + ")";
						text += tntext;
						tn.Text = text;
					}
					merge = true;
				}
			} else {
				// Without check, the version string is recorded in order so its index lines up
				// with the child added below.
				if (!ht_Versions.ContainsKey(treeNode)) {
					ht_Versions.Add(treeNode, new ArrayList());
				}
				((ArrayList)ht_Versions[treeNode]).Add(version);
			}

			// In check mode the first child gets the new count as Tag. It is added to list_nodes
			// only when the version was merged.
			var subTreeNode = check ? treeNode.Nodes[0] : treeNode.Nodes.Add(name);
			subTreeNode.Tag = count;
			if (check && merge) {
				list_nodes.Add(subTreeNode);
			}
		}

		/// <summary>
		/// Designer layout: a three-row, five-column table docked at the top, with labels in
		/// columns 0 and 2 and read-only boxes in columns 1 and 3. The tree view fills the
		/// remaining space.
		/// </summary>
		private void InitializeComponent() {
			this.tv_Modes = new System.Windows.Forms.TreeView();
			this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.lbl_licenseKey = new PelriDor.TzLabel();
			this.lbl_ComputerName = new PelriDor.TzLabel();
			this.tb_regInstallationCode = new PelriDor.TzTextBox();
			this.lbl_installationCode = new PelriDor.TzLabel();
			this.tb_EmergencyMode = new PelriDor.TzTextBox();
			this.lbl_regInstallationCode = new PelriDor.TzLabel();
			this.tb_LicenseValid = new PelriDor.TzTextBox();
			this.tb_licenseKey = new PelriDor.TzTextBox();
			this.tb_ComputerName = new PelriDor.TzTextBox();
			this.tb_installationCode = new PelriDor.TzTextBox();
			this.lbl_EmergencyMode = new PelriDor.TzLabel();
			this.lbl_LicenseValid = new PelriDor.TzLabel();
			this.tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// tv_Modes
			// 
			this.tv_Modes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tv_Modes.Location = new System.Drawing.Point(0, 70);
			this.tv_Modes.Name = "tv_Modes";
			this.tv_Modes.Size = new System.Drawing.Size(560, 250);
			this.tv_Modes.TabIndex = 26;
			// 
			// tableLayoutPanel
			// 
			this.tableLayoutPanel.ColumnCount = 5;
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel.Controls.Add(this.lbl_licenseKey, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.lbl_ComputerName, 0, 1);
			this.tableLayoutPanel.Controls.Add(this.tb_regInstallationCode, 3, 2);
			this.tableLayoutPanel.Controls.Add(this.lbl_installationCode, 0, 2);
			this.tableLayoutPanel.Controls.Add(this.tb_EmergencyMode, 3, 1);
			this.tableLayoutPanel.Controls.Add(this.lbl_regInstallationCode, 2, 2);
			this.tableLayoutPanel.Controls.Add(this.tb_LicenseValid, 3, 0);
			this.tableLayoutPanel.Controls.Add(this.tb_licenseKey, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.tb_ComputerName, 1, 1);
			this.tableLayoutPanel.Controls.Add(this.tb_installationCode, 1, 2);
			this.tableLayoutPanel.Controls.Add(this.lbl_EmergencyMode, 2, 1);
			this.tableLayoutPanel.Controls.Add(this.lbl_LicenseValid, 2, 0);
			this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.RowCount = 3;
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel.Size = new System.Drawing.Size(560, 70);
			this.tableLayoutPanel.TabIndex = 27;
			// 
			// lbl_licenseKey
			// 
			this.lbl_licenseKey.AutoEllipsis = true;
			this.lbl_licenseKey.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_licenseKey.Location = new System.Drawing.Point(3, 0);
			this.lbl_licenseKey.Name = "lbl_licenseKey";
			this.lbl_licenseKey.Size = new System.Drawing.Size(174, 23);
			this.lbl_licenseKey.TabIndex = 14;
			this.lbl_licenseKey.Text = "License Key";
			this.lbl_licenseKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbl_licenseKey.TextID = 0;
			this.lbl_licenseKey.TooltipText = "";
			// 
			// lbl_ComputerName
			// 
			this.lbl_ComputerName.AutoEllipsis = true;
			this.lbl_ComputerName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_ComputerName.Location = new System.Drawing.Point(3, 23);
			this.lbl_ComputerName.Name = "lbl_ComputerName";
			this.lbl_ComputerName.Size = new System.Drawing.Size(174, 23);
			this.lbl_ComputerName.TabIndex = 22;
			this.lbl_ComputerName.Text = "Computer Name";
			this.lbl_ComputerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbl_ComputerName.TextID = 0;
			this.lbl_ComputerName.TooltipText = "";
			// 
			// tb_regInstallationCode
			// 
			this.tb_regInstallationCode.AllowPaste = true;
			this.tb_regInstallationCode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tb_regInstallationCode.Location = new System.Drawing.Point(463, 49);
			this.tb_regInstallationCode.Name = "tb_regInstallationCode";
			this.tb_regInstallationCode.ReadOnly = true;
			this.tb_regInstallationCode.Size = new System.Drawing.Size(94, 20);
			this.tb_regInstallationCode.TabIndex = 25;
			this.tb_regInstallationCode.TabStop = false;
			// 
			// lbl_installationCode
			// 
			this.lbl_installationCode.AutoEllipsis = true;
			this.lbl_installationCode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_installationCode.Location = new System.Drawing.Point(3, 46);
			this.lbl_installationCode.Name = "lbl_installationCode";
			this.lbl_installationCode.Size = new System.Drawing.Size(174, 24);
			this.lbl_installationCode.TabIndex = 15;
			this.lbl_installationCode.Text = "Installation Code";
			this.lbl_installationCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbl_installationCode.TextID = 0;
			this.lbl_installationCode.TooltipText = "";
			// 
			// tb_EmergencyMode
			// 
			this.tb_EmergencyMode.AllowPaste = true;
			this.tb_EmergencyMode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tb_EmergencyMode.Location = new System.Drawing.Point(463, 26);
			this.tb_EmergencyMode.Name = "tb_EmergencyMode";
			this.tb_EmergencyMode.ReadOnly = true;
			this.tb_EmergencyMode.Size = new System.Drawing.Size(94, 20);
			this.tb_EmergencyMode.TabIndex = 21;
			this.tb_EmergencyMode.TabStop = false;
			// 
			// lbl_regInstallationCode
			// 
			this.lbl_regInstallationCode.AutoEllipsis = true;
			this.lbl_regInstallationCode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_regInstallationCode.Location = new System.Drawing.Point(283, 46);
			this.lbl_regInstallationCode.Name = "lbl_regInstallationCode";
			this.lbl_regInstallationCode.Size = new System.Drawing.Size(174, 24);
			this.lbl_regInstallationCode.TabIndex = 24;
			this.lbl_regInstallationCode.Text = "Reg Installation Code";
			this.lbl_regInstallationCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbl_regInstallationCode.TextID = 0;
			this.lbl_regInstallationCode.TooltipText = "";
			// 
			// tb_LicenseValid
			// 
			this.tb_LicenseValid.AllowPaste = true;
			this.tb_LicenseValid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tb_LicenseValid.Location = new System.Drawing.Point(463, 3);
			this.tb_LicenseValid.Name = "tb_LicenseValid";
			this.tb_LicenseValid.ReadOnly = true;
			this.tb_LicenseValid.Size = new System.Drawing.Size(94, 20);
			this.tb_LicenseValid.TabIndex = 20;
			this.tb_LicenseValid.TabStop = false;
			// 
			// tb_licenseKey
			// 
			this.tb_licenseKey.AllowPaste = true;
			this.tb_licenseKey.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tb_licenseKey.Location = new System.Drawing.Point(183, 3);
			this.tb_licenseKey.Name = "tb_licenseKey";
			this.tb_licenseKey.ReadOnly = true;
			this.tb_licenseKey.Size = new System.Drawing.Size(94, 20);
			this.tb_licenseKey.TabIndex = 18;
			this.tb_licenseKey.TabStop = false;
			// 
			// tb_ComputerName
			// 
			this.tb_ComputerName.AllowPaste = true;
			this.tb_ComputerName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tb_ComputerName.Location = new System.Drawing.Point(183, 26);
			this.tb_ComputerName.Name = "tb_ComputerName";
			this.tb_ComputerName.ReadOnly = true;
			this.tb_ComputerName.Size = new System.Drawing.Size(94, 20);
			this.tb_ComputerName.TabIndex = 23;
			this.tb_ComputerName.TabStop = false;
			// 
			// tb_installationCode
			// 
			this.tb_installationCode.AllowPaste = true;
			this.tb_installationCode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tb_installationCode.Location = new System.Drawing.Point(183, 49);
			this.tb_installationCode.Name = "tb_installationCode";
			this.tb_installationCode.ReadOnly = true;
			this.tb_installationCode.Size = new System.Drawing.Size(94, 20);
			this.tb_installationCode.TabIndex = 19;
			this.tb_installationCode.TabStop = false;
			// 
			// lbl_EmergencyMode
			// 
			this.lbl_EmergencyMode.AutoEllipsis = true;
			this.lbl_EmergencyMode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_EmergencyMode.Location = new System.Drawing.Point(283, 23);
			this.lbl_EmergencyMode.Name = "lbl_EmergencyMode";
			this.lbl_EmergencyMode.Size = new System.Drawing.Size(174, 23);
			this.lbl_EmergencyMode.TabIndex = 17;
			this.lbl_EmergencyMode.Text = "Emergency Mode";
			this.lbl_EmergencyMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbl_EmergencyMode.TextID = 0;
			this.lbl_EmergencyMode.TooltipText = "";
			// 
			// lbl_LicenseValid
			// 
			this.lbl_LicenseValid.AutoEllipsis = true;
			this.lbl_LicenseValid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_LicenseValid.Location = new System.Drawing.Point(283, 0);
			this.lbl_LicenseValid.Name = "lbl_LicenseValid";
			this.lbl_LicenseValid.Size = new System.Drawing.Size(174, 23);
			this.lbl_LicenseValid.TabIndex = 16;
			this.lbl_LicenseValid.Text = "License Valid";
			this.lbl_LicenseValid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbl_LicenseValid.TextID = 0;
			this.lbl_LicenseValid.TooltipText = "";
			// 
			// TzControlLicenseInfo
			// 
			this.Controls.Add(this.tv_Modes);
			this.Controls.Add(this.tableLayoutPanel);
			this.MinimumSize = new System.Drawing.Size(560, 320);
			this.Name = "TzControlLicenseInfo";
			this.Size = new System.Drawing.Size(560, 320);
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
