/*
 * Builds the navigation tree of an insurance accordion control from insurance models loaded
 * through DAOs, and reports clicks on its leaf items to a caller-supplied callback as a page value
 * plus the clicked element. Build reads two config flags and loads the models. When the
 * active-only flag is set, it narrows them to insurances in use by active employees. It then adds
 * a filter item, one group per insurance kind, a FAK group and a QST group in a fixed order. Each
 * leaf item is named "{Id}_{suffix}", and the click handler picks the page by testing which suffix
 * the name contains. Refresh rebuilds everything, while UpdateModel only relabels a group that
 * already exists.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.API.i18n;
using CommonsUI;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.Xpo;
using NLog;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.Forms.Versicherungen
{
    /// <summary>
    /// Holds the accordion it fills and reuses it across every Build; the DAOs below are resolved
    /// from the Bootstrapper container when an instance is created, so the container must be
    /// configured before construction.
    /// </summary>
    internal class InsuranceAccordionBuilder
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly AccordionControl _accordionControl;
        private readonly IVersicherungDao _versicherungDao = Bootstrapper.GetInstance<IVersicherungDao>();
        private readonly IConfigDao _configDao = Bootstrapper.GetInstance<IConfigDao>();
        /// <summary>
        /// Despite its name this holds a Mitarbeiter instance; it is used only in
        /// GetActiveInsurances to load the active employees.
        /// </summary>
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        private readonly LohncodeMAHistMappingDao _lohncodeMaHistMappingDao = Bootstrapper.GetInstance<LohncodeMAHistMappingDao>();

        /// <summary>
        /// Suffixes appended to leaf element Names; AccordionVersicherungItemOnClick tests them
        /// with Contains in the order DETAILS, BERKOORD, TARIFS, FAK_VERBAND_KOORD, DOCS_CONTACTS,
        /// so a new suffix must not contain an existing one or clicks would route to the earlier
        /// page.
        /// </summary>
        private const string DETAILS = "Details";
        private const string BERKOORD = "Berechnungskoordinaten";
        private const string FAK_VERBAND_KOORD = "FakVerbandKoordinaten";
        private const string TARIFS = "Tarifen";
        private const string DOCS_CONTACTS = "Dokumenten";

        internal InsuranceAccordionBuilder(AccordionControl control)
        {
            _accordionControl = control;
        }

        /// <summary>
        /// Page callback for leaf clicks; it stays null until AccordionClickAction is called, and
        /// clicks before that are silently ignored by the null-conditional invoke.
        /// </summary>
        private System.Action<InsuranceProvider.Pages, AccordionControlElement> _onAccordionClick;
        /// <summary>
        /// Set from config at the start of each Build and read by CreateActiveFilterElement, so the
        /// check button always shows the value Build just loaded.
        /// </summary>
        private bool _showActiveOnly = false;

        /// <summary>
        /// Fluent setter returning this so it can be chained onto the constructor; it only stores
        /// the delegate and does not rebuild.
        /// </summary>
        public InsuranceAccordionBuilder AccordionClickAction(
            System.Action<InsuranceProvider.Pages, AccordionControlElement> onAccordionClick)
        {
            _onAccordionClick = onAccordionClick;
            return this;
        }

        /// <summary>
        /// Wraps Build in BeginUpdate/EndUpdate so clearing and re-adding all elements is laid out
        /// once instead of per element; the filter check button calls this after saving its state.
        /// </summary>
        public void Refresh()
        {
            _accordionControl.BeginUpdate();
            Build();
            _accordionControl.Update();
            _accordionControl.EndUpdate();
        }

        public void Build()
        {
            // A null config value converts to false; text other than a boolean literal makes
            // Convert.ToBoolean throw FormatException.
            _showActiveOnly = System.Convert.ToBoolean(_configDao.GetValue(ConfigKeys.InsurancesShowActiveOnly));
            var showDeleted = System.Convert.ToBoolean(_configDao.GetValue(ConfigKeys.InsurancesShowDeletedKey));

            // Unfiltered list (only the deleted flag applies); the FAK and QST parents are looked
            // up here so they still appear when the active-only filter would drop them.
            var allInsurances = _versicherungDao.GetModelList(showDeleted);

            // With active-only on, the list comes from the employee-based lookup in
            // GetActiveInsurances; otherwise it is the same query as allInsurances.
            var filteredInsurances = _showActiveOnly ? GetActiveInsurances(showDeleted) : _versicherungDao.GetModelList(showDeleted);

            // Only the first model with VersTyp 5010 and fk_kanton 0 is taken out before grouping;
            // a second such model would stay in the list.
            var virtualEtappeInsurance = filteredInsurances.FirstOrDefault(x => x.VersTyp == 5010 && x.fk_kanton == 0);
            if (virtualEtappeInsurance != null)
            {
                filteredInsurances.Remove(virtualEtappeInsurance);
            }

            // Clearing first makes Build repeatable: Refresh calls it again on the same control
            // without duplicating elements.
            _accordionControl.Elements.Clear();

            #region AktiveFilterung

            // The filter item is always added first, even when no insurances are found.
            _accordionControl.Elements.Add(CreateActiveFilterElement());

            #endregion

            #region AHV

            // Only the first model with VersTyp 5001 gets a group; further models of that type are
            // not shown.
            var ahv = filteredInsurances.FirstOrDefault(x => x.VersTyp.HasValue && 5001 == x.VersTyp);
            if (ahv != null)
            {
                _accordionControl.Elements.Add(CreateVersGroup(ahv));
            }
            else
            {
                Logger.Debug("NO AHV Insurance found");
            }

            #endregion

            #region UVG

            // Each call adds a parent group only if at least one model's VersTyp falls in the set
            // SupportedLcp returns for the given kind; otherwise it just logs.
            AddMainInsuranceGroup(_accordionControl, filteredInsurances, "UVG", Commons.LohncodePerson.UVG);

            #endregion

            #region UVGZ

            AddMainInsuranceGroup(_accordionControl, filteredInsurances, "UVGZ", Commons.LohncodePerson.UVGZ);

            #endregion

            #region KTG

            AddMainInsuranceGroup(_accordionControl, filteredInsurances, "KTG", Commons.LohncodePerson.KTG);

            #endregion

            #region BVG

            AddMainInsuranceGroup(_accordionControl, filteredInsurances, "BVG", Commons.LohncodePerson.BVG);

            #endregion

            #region PK

            AddMainInsuranceGroup(_accordionControl, filteredInsurances, "PK", Commons.LohncodePerson.PK);

            #endregion

            #region KollektivKK

            // Same pattern as AHV for VersTyp 5006; CreateVersGroup leaves out the
            // Berechnungskoordinaten item for this type.
            var kk = filteredInsurances.FirstOrDefault(x => x.VersTyp.HasValue && 5006 == x.VersTyp);
            if (kk != null)
            {
                _accordionControl.Elements.Add(CreateVersGroup(kk));
            }
            else
            {
                Logger.Debug("NO KK Insurance found");
            }

            #endregion

            #region FAK

            // The parent is matched by exact Kuerzel, so a value stored with other padding is not
            // found; its children are filtered models whose fk_parent equals the parent's Id.
            var fak = allInsurances.FirstOrDefault(x => x.Kuerzel == "FAKAG____");
            if (fak != null)
            {
                // The third argument always includes deleted models: allInsurances already has
                // them when showDeleted is on, otherwise they are queried again, so the
                // FAK-Verband lookup in CreateFakGroup never misses a deleted one.
                var fakElement = CreateFakGroup(
                    fak,
                    filteredInsurances.Where(x => x.fk_parent == fak.Id), showDeleted ? allInsurances : _versicherungDao.GetModelList(true));
                _accordionControl.Elements.Add(fakElement);
            }
            else
            {
                Logger.Error("NO Parent FAK found with Kuerzel = 'FAKAG____' found");
            }

            #endregion

            #region QST

            // The QST parent is matched by exact Kuerzel "STE" in the unfiltered list; only
            // filtered children with fk_parent equal to its Id are listed under it.
            var qst = allInsurances.FirstOrDefault(x => x.Kuerzel == "STE");
            if (qst != null)
            {
                var qstElement = CreateQstGroup(
                    qst,
                    filteredInsurances.Where(x => x.fk_parent == qst.Id));
                _accordionControl.Elements.Add(qstElement);
            }
            else
            {
                Logger.Error("NO Parent QST found with Kuerzel = 'STE' found");
            }

            #endregion
        }

        /// <summary>
        /// Creates the non-expanding item that carries the active-only check button; the button's
        /// initial state comes from _showActiveOnly, set just before by Build.
        /// </summary>
        private AccordionControlElement CreateActiveFilterElement()
        {
            var element = new AccordionControlElement()
            {
                Name = "AktiveFilterung",
                Text = Resources.InsuranceAccordionBuilder_CreateActiveFilterElement_Aktive_Filterung,
                Style = ElementStyle.Item,
                Expanded = false
            };

            var checkButton = new AccordionCheckContextButton
            {
                Checked = _showActiveOnly,
                AnchorAlignment = AnchorAlignment.Right,
                Visibility = ContextItemVisibility.Hidden,
                AlignmentOptions =
                {
                Panel = ContextItemPanel.Center,
                Position = ContextItemPosition.Center,
                },
            };


            // Saves the check state first and only then rebuilds, because Build reads the flag
            // back from config; in the reverse order the tree would be built with the old setting.
            // The rebuild also replaces this element and button.
            checkButton.Click += (object o, ContextItemClickEventArgs args) =>
            {
                _configDao.SetValue(ConfigKeys.InsurancesShowActiveOnly,
                    checkButton.Checked.ToString());
                Refresh();
            };
            element.ContextButtons.Add(checkButton);
            return element;
        }

        /// <summary>
        /// Relabels an existing group without rebuilding the tree; a null model is ignored.
        /// </summary>
        public void UpdateModel(VersicherungModel model)
        {
            if (model == null)
            {
                return;
            }

            // Only group elements tagged with an ActionTag<VersicherungModel> match, and those
            // tags are set only in CreateVersGroup, so FAK and QST sub-groups keep their text;
            // matching is by Id, so a new model instance of the same insurance works.
            _accordionControl.ForEachElement(x =>
            {
                if (x.Style != ElementStyle.Group)
                {
                    return;
                }

                var tag = x.Tag as ActionTag<VersicherungModel>;
                if (tag == null || tag.Model.Id != model.Id)
                {
                    return;
                }

                x.Text = GetVersBezeichnung(model);
            });
        }

        /// <summary>
        /// Adds one parent group for an insurance kind and a child group per matching model.
        /// Deleted models get only an undo button and skip the rest of the loop; others get delete
        /// and copy buttons. Each button's Tag carries the action and the model.
        /// </summary>
        private void AddMainInsuranceGroup(AccordionControl parent, List<VersicherungModel> versicherungen, string name, Commons.LohncodePerson lcp)
        {
            // The model's VersTyp is cast to LohncodePerson and compared with the kind's set; for
            // lcp UVG, models with VersTyp UVOBETR or UVG both match.
            var versList = versicherungen.Where(x => x.VersTyp.HasValue && SupportedLcp(lcp).Contains((Commons.LohncodePerson)x.VersTyp.Value)).ToList();
            if (versList.IsNullOrEmpty())
            {
                Logger.Debug("No Insurance " + lcp.GetDescription() + " found");
                return;
            }

            Logger.Debug("Adding group for Insurance " + lcp.GetDescription());
            var grp = new AccordionControlElement()
            {
                Name = name,
                Text = lcp.GetDescription(),
                Style = ElementStyle.Group,
                Expanded = false
            };
            parent.Elements.Add(grp);

            foreach (var versicherung in versList)
            {
                Logger.Debug("Adding Insurance type group for Insurance " + lcp.GetDescription());
                var element = CreateVersGroup(versicherung);
                if (versicherung.Deleted)
                {
                    var undo = new ContextButton
                    {
                        Alignment = ContextItemAlignment.BottomRight,
                        Visibility = ContextItemVisibility.Hidden,
                        ImageOptions =
                        {
                            SvgImage = Resources.undo,
                            SvgImageSize = new Size(15,15)
                        },
                        Tag = new ActionTag<VersicherungModel>
                        {
                            Action = Action.Undo,
                            Model = versicherung
                        },
                        ToolTip = Resources.Allgemein_Wiedererstellen
                    };
                    element.ContextButtons.Add(undo);
                    grp.Elements.Add(element);
                    continue;
                }

                var del = new ContextButton
                {
                    Alignment = ContextItemAlignment.BottomRight,
                    Visibility = versList.Where(x => !x.Deleted).ToList().Count > 1 ? ContextItemVisibility.Hidden : ContextItemVisibility.Visible,
                    ImageOptions =
                    {
                        SvgImage = Resources.del,
                        SvgImageSize = new Size(15,15)
                    },
                    Tag = new ActionTag<VersicherungModel>
                    {
                        Action = Action.Delete,
                        Model = versicherung
                    },
                    ToolTip = Resources.Löschen
                };
                element.ContextButtons.Add(del);

                var copy = new ContextButton
                {
                    Alignment = ContextItemAlignment.BottomRight,
                    Visibility = ContextItemVisibility.Hidden,
                    ImageOptions =
                    {
                        SvgImage = Resources.copy,
                        SvgImageSize = new Size(15,15)
                    },
                    Tag = new ActionTag<VersicherungModel>
                    {
                        Action = Action.Copy,
                        Model = versicherung
                    },
                    ToolTip = Resources.Allgemein_Kopieren
                };
                element.ContextButtons.Add(copy);
                grp.Elements.Add(element);
            }
        }

        /// <summary>
        /// Maps a kind to the LohncodePerson values listed together: either member of a pair
        /// returns the same two-value list, PK returns only itself, and any other value returns an
        /// empty list, so AddMainInsuranceGroup adds nothing for it.
        /// </summary>
        private List<Commons.LohncodePerson> SupportedLcp(Commons.LohncodePerson lcp)
        {
            switch (lcp)
            {
                case Commons.LohncodePerson.UVOBETR:
                case Commons.LohncodePerson.UVG:
                    return new List<Commons.LohncodePerson>
                    {
                        Commons.LohncodePerson.UVOBETR,
                        Commons.LohncodePerson.UVG
                    };
                case Commons.LohncodePerson.SVEBETR:
                case Commons.LohncodePerson.KTG:
                    return new List<Commons.LohncodePerson>
                    {
                        Commons.LohncodePerson.SVEBETR,
                        Commons.LohncodePerson.KTG
                    };
                case Commons.LohncodePerson.UVGZ:
                case Commons.LohncodePerson.UVGBETR:
                    return new List<Commons.LohncodePerson>
                    {
                        Commons.LohncodePerson.UVGZ,
                        Commons.LohncodePerson.UVGBETR
                    };
                case Commons.LohncodePerson.BVG:
                case Commons.LohncodePerson.BVGBETR:
                    return new List<Commons.LohncodePerson>
                    {
                        Commons.LohncodePerson.BVG,
                        Commons.LohncodePerson.BVGBETR
                    };
                case Commons.LohncodePerson.PK:
                    return Commons.Extensions.AsList(Commons.LohncodePerson.PK);

                default:
                    return new List<Commons.LohncodePerson>();
            }
        }

        /// <summary>
        /// Creates one leaf item tagged with ActionTag&lt;T&gt; and Action.None and wires its
        /// click. The click handler later relies on the Name from nameRenderer containing one of
        /// the suffix constants. The renderers passed in this file ignore their argument and use a
        /// captured model, which is the same object as item.
        /// </summary>
        private void AddAccordionItemToGroup<T>(
            AccordionControlElement group,
            T item,
            System.Func<T, string> nameRenderer,
            System.Func<T, string> textRenderer,
            System.EventHandler eventHandler)
        {
            var element = new AccordionControlElement()
            {
                Name = nameRenderer(item),
                Text = textRenderer(item),
                Style = ElementStyle.Item,
                Tag = new ActionTag<T>
                {
                    Action = Action.None,
                    Model = item
                }
            };

            element.Click += eventHandler;

            group.Elements.Add(element);
        }

        /// <summary>
        /// Builds the group for one insurance: Name is the trimmed Kuerzel, and the Tag holds the
        /// model so UpdateModel can find it. For Id 42 the leaves are named "42_Details",
        /// "42_Berechnungskoordinaten" (left out for VersTyp 5006) and "42_Dokumenten".
        /// </summary>
        private AccordionControlElement CreateVersGroup(VersicherungModel item)
        {
            var element = new AccordionControlElement()
            {
                Name = item.Kuerzel.SecureTrim(),
                Text = GetVersBezeichnung(item),
                Style = ElementStyle.Group,
                Expanded = false,
                Tag = new ActionTag<VersicherungModel>
                {
                    Action = Action.None,
                    Model = item
                }
            };

            // Deleted models are drawn with a struck-out font, so they stay visible but are
            // marked.
            if (item.Deleted)
            {
                element.Appearance.Default.Font =
                    element.Appearance.Default.Font.SetStyle(FontStyle.Strikeout);
            }

            AddAccordionItemToGroup(element, item, x => $"{item.Id}_{DETAILS}", x => Resources.MainMandantBasisTabelleForm_Details,
                AccordionVersicherungItemOnClick);


            if (item.VersTyp != 5006)
            {
                AddAccordionItemToGroup(element, item,
                    x => $"{item.Id}_{BERKOORD}", x => Resources.MainMandantBasisTabelleForm_Berechnungskoordinaten, AccordionVersicherungItemOnClick);
            }


            AddAccordionItemToGroup(element, item,
                x => $"{item.Id}_{DOCS_CONTACTS}", x => Resources.InsuranceAccordionBuilder_CreateFakGroup_Kontakt_Dokumenten, AccordionVersicherungItemOnClick);

            return element;
        }

        /// <summary>
        /// Picks the label in three steps: the localized name from I18nUtils, then the description
        /// of VersTyp read as a LohncodePerson, then the trimmed Kuerzel when both are empty.
        /// </summary>
        private string GetVersBezeichnung(VersicherungModel item)
        {
            string bezeichnung = I18nUtils.GetBezeichnung(item);
            if (!string.IsNullOrEmpty(bezeichnung))
            {
                return bezeichnung;
            }
            string text = ((Commons.LohncodePerson?)item.VersTyp).GetDescription();
            if (string.IsNullOrEmpty(text))
            {
                return item.Kuerzel.SecureTrim();
            }

            return text;
        }

        /// <summary>
        /// Builds the FAK tree: a FAK-Verband sub-group, then a group for each child. Only children
        /// with VersTyp 5011 get a group, and each has just Details and Dokumenten. Children of
        /// other types are skipped.
        /// </summary>
        private AccordionControlElement CreateFakGroup(VersicherungModel group, IEnumerable<VersicherungModel> versicherungen, IEnumerable<VersicherungModel> alleVersicherungen)
        {
            Logger.Debug("Creating FAK Group ELement: " + group.Bezeichnung0);
            var element = new AccordionControlElement()
            {
                Name = group.Kuerzel.SecureTrim(),
                Text = GetVersBezeichnung(group),
                Style = ElementStyle.Group,
                Expanded = false
            };

            Logger.Debug("FAK-Verband active");
            // The FAK-Verband is found through fk_parent == key_versicherung of the parent,
            // together with VersTyp 5020 and fk_kanton 0; if none exists the method logs and
            // returns null without building anything.
            var fakVerband =
                alleVersicherungen.FirstOrDefault(x => x.fk_parent == group.key_versicherung && x.VersTyp == 5020 &&
                                                       x.fk_kanton == 0);

            if (fakVerband == null)
            {
                Logger.Error("No FAK-Verband item found: VersTyp 5020, fk_kanton = 0");
                return null;
            }

            var fakElement = new AccordionControlElement()
            {
                Name = fakVerband.Kuerzel.SecureTrim(),
                Text = GetVersBezeichnung(fakVerband),
                Style = ElementStyle.Group,
                Expanded = false
            };

            AddAccordionItemToGroup(fakElement, fakVerband,
                x => $"{fakVerband.Id}_{DETAILS}", x => Resources.MainMandantBasisTabelleForm_Details, AccordionVersicherungItemOnClick);
            // The label reuses the Berechnungskoordinaten resource, but the FAK_VERBAND_KOORD
            // suffix routes a click to the FakVerband page instead of VersicherungBerKoord.
            AddAccordionItemToGroup(fakElement, fakVerband,
                x => $"{fakVerband.Id}_{FAK_VERBAND_KOORD}", x => Resources.MainMandantBasisTabelleForm_Berechnungskoordinaten , AccordionVersicherungItemOnClick);
            AddAccordionItemToGroup(fakElement, fakVerband,
                x => $"{fakVerband.Id}_{DOCS_CONTACTS}", x => Resources.InsuranceAccordionBuilder_CreateFakGroup_Kontakt_Dokumenten, AccordionVersicherungItemOnClick);

            element.Elements.Add(fakElement);
            Logger.Debug("FAK-Verband NOT active");
            foreach (VersicherungModel item in versicherungen)
            {
                if (5011 == item.VersTyp)
                {
                    // The child group is named by Id only, with no suffix, so clicking the group
                    // itself does not match any page.
                    var versElement = new AccordionControlElement()
                    {
                        Name = $"{item.Id}",
                        Text = GetVersBezeichnung(item),
                        Style = ElementStyle.Group,
                        Expanded = false
                    };

                    Logger.Debug("Adding Insurance " + item.Bezeichnung0 + " to FAK-Verband");
                    AddAccordionItemToGroup(versElement, item,
                        x => $"{item.Id}_{DETAILS}", x => Resources.MainMandantBasisTabelleForm_Details, AccordionVersicherungItemOnClick);
                    AddAccordionItemToGroup(versElement, item,
                        x => $"{item.Id}_{DOCS_CONTACTS}", x => Resources.InsuranceAccordionBuilder_CreateFakGroup_Kontakt_Dokumenten, AccordionVersicherungItemOnClick);
                    element.Elements.Add(versElement);
                }
            }

            return element;
        }

        /// <summary>
        /// Builds the QST tree; every child, whatever its VersTyp, gets four leaves, and Tarifen
        /// appears only here. With no children the parent group is still returned, empty.
        /// </summary>
        private AccordionControlElement CreateQstGroup(VersicherungModel group, IEnumerable<VersicherungModel> versicherungen)
        {
            var element = new AccordionControlElement()
            {
                Name = group.Kuerzel.SecureTrim(),
                Text = GetVersBezeichnung(group),
                Style = ElementStyle.Group,
                Expanded = false
            };

            foreach (VersicherungModel item in versicherungen)
            {
                var versElement = new AccordionControlElement()
                {
                    Name = item.Kuerzel.SecureTrim(),
                    Text = GetVersBezeichnung(item),
                    Style = ElementStyle.Group,
                    Expanded = false
                };

                AddAccordionItemToGroup(versElement, item, x => $"{item.Id}_{DETAILS}", x => Resources.MainMandantBasisTabelleForm_Details,
                    AccordionVersicherungItemOnClick);
                AddAccordionItemToGroup(versElement, item, x => $"{item.Id}_{BERKOORD}", x => Resources.MainMandantBasisTabelleForm_Berechnungskoordinaten,
                    AccordionVersicherungItemOnClick);
                AddAccordionItemToGroup(versElement, item,
                    x => $"{item.Id}_{DOCS_CONTACTS}", x => Resources.InsuranceAccordionBuilder_CreateFakGroup_Kontakt_Dokumenten, AccordionVersicherungItemOnClick);
                AddAccordionItemToGroup(versElement, item, x => $"{item.Id}_{TARIFS}", x => Resources.MainMandantBasisTabelleForm_Tarifen,
                    AccordionVersicherungItemOnClick);

                element.Elements.Add(versElement);
            }

            return element;
        }

        /// <summary>
        /// Routes a leaf click to a page by the suffix in the element's Name; the first matching
        /// check wins, and a sender that is not an element or a name with no known suffix does
        /// nothing.
        /// </summary>
        private void AccordionVersicherungItemOnClick(object sender, System.EventArgs e)
        {
            var element = sender as AccordionControlElement;
            if (element == null)
            {
                return;
            }

            if (element.Name.Contains(DETAILS))
            {
                _onAccordionClick?.Invoke(InsuranceProvider.Pages.VersicherungDetails, element);
            }
            else if (element.Name.Contains(BERKOORD))
            {
                _onAccordionClick?.Invoke(InsuranceProvider.Pages.VersicherungBerKoord, element);
            }
            else if (element.Name.Contains(TARIFS))
            {
                _onAccordionClick?.Invoke(InsuranceProvider.Pages.QstTarifen, element);
            }
            else if (element.Name.Contains(FAK_VERBAND_KOORD))
            {
                _onAccordionClick?.Invoke(InsuranceProvider.Pages.FakVerband, element);
            }
            else if (element.Name.Contains(DOCS_CONTACTS))
            {
                _onAccordionClick?.Invoke(InsuranceProvider.Pages.Docs, element);
            }
        }

        /// <summary>
        /// Collects insurance ids in use by active employees from three sources within one XPO
        /// Session, then loads those models. Deleted models are removed unless showDeleted is set.
        /// </summary>
        private List<VersicherungModel> GetActiveInsurances(bool showDeleted)
        {
            List<int> activeVersIds = new List<int>();

            using (var session = new Session())
            {
                List<sal_mitarbeiter> allActiveMitarbeiter = _mitarbeiterDao.GetAllAkiveMitarbeiter(session);
                // For each active employee, takes the payroll-code history entry current at
                // Lohnlauf.Abrechnungsdatum; employees without one yield null and are dropped
                // before the ids go to the mapping DAO.
                List<int> allActiveMaLcHists =
                    allActiveMitarbeiter.Select(employee =>
                        LohncodeHistory.GetActualData(employee.key_mitarbeiter, Lohnlauf.Abrechnungsdatum)?.key_lohncodeHist)
                        .Where(x => x.HasValue).Select(x => x.Value).ToList();
                activeVersIds.AddRange(_lohncodeMaHistMappingDao.GetVersicherungenByLCHistory(session, allActiveMaLcHists));

                //Qst
                List<string> kantons = allActiveMitarbeiter.Where(x => x.fk_qst > 0).Select(y => y.fk_qstort.kt.SecureTrim()).Distinct().ToList();
                activeVersIds.AddRange(_versicherungDao.GetQstVersicherungByKantons(kantons).Select(x => x.key_versicherung).Distinct());

                //Fak
                List<string> fakNamens = allActiveMitarbeiter.Where(x => x.FK_FAK != null).Select(y => y.FK_FAK.bezeichnung.SecureTrim()).Distinct().ToList();
                activeVersIds.AddRange(_versicherungDao.GetFakVersicherungByKantons(fakNamens).Select(x => x.key_versicherung).Distinct());

                // Distinct removes ids found by more than one source, for example an insurance
                // reached both through the mapping and the QST lookup.
                var models = _versicherungDao.GetModels(activeVersIds.Distinct().ToList());
                return showDeleted ? models : models.Where(x => !x.Deleted).ToList();
            }
        }
    }
}
