/*
 * Drives a multi-step wizard. Pages are registered with AddPage in step order, and LoadWizard
 * builds the navigation menus from them and opens a start page. After that, the forward and back
 * buttons and menu clicks move between pages. Leaving a page with unsaved changes asks whether to
 * save, and saving first requires the page to validate. Forward on the last page runs the
 * completion action. Current holds the page on screen and is the reference point for every next,
 * previous, first and last decision.
 */
using Commons.API.Stepper;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Properties;
using NLog;
using Panel = System.Windows.Forms.Panel;

namespace CommonsUI.Stepper;

/// <summary>
///     Controls the workflow of the stepper.
/// </summary>
/// <typeparam name="T"></typeparam>
public class StepperController<T> : IDisposable
    where T : IStepperData
{
    private readonly SimpleButton _buttonBackwards;

    private readonly SimpleButton _buttonForward;

    private readonly Panel _content;

    /// <summary>
    /// List position is the step order used by NextItem, PreviousItem, IsFirstItem and IsLastItem.
    /// </summary>
    private readonly List<IStepperItem<T>> _items = new();

    private readonly StepperMenuRadioController<T> _menuController = new();

    private readonly Panel _panelNav;

    /// <summary>
    /// Both actions are optional; they are invoked with ?. so leaving them unset is allowed.
    /// </summary>
    private Action _completedAction;
    private Action<string> _notificationAction;

    /// <summary>
    ///     Creates the controller.
    /// </summary>
    /// <param name="parent">Parent of the stepper.</param>
    /// <param name="model">Model the stepper use.</param>
    /// <param name="buttonBackwards">Backwards navigator</param>
    /// <param name="buttonForward">Forward navigator.</param>
    /// <param name="content">Content.</param>
    /// <param name="panelNav">Panel for the navigation buttons.</param>
    public StepperController(
        XtraForm parent,
        T model,
        SimpleButton buttonBackwards,
        SimpleButton buttonForward,
        Panel content,
        Panel panelNav
    )
    {
        // Only the button and menu events are wired here. Pages must be added and LoadWizard
        // called before navigation does anything, because the button handlers return early while
        // Current is null.
        Parent = parent;
        Model = model;
        _panelNav = panelNav;
        _content = content;
        _buttonForward = buttonForward;
        _buttonBackwards = buttonBackwards;

        _buttonForward.Click += ButtonForwardClick;
        _buttonBackwards.Click += ButtonBackwardsClick;

        _menuController.MenuSelectionChanged += MenuSelectionChanged;
        _menuController.MenuSelectionChanging += MenuSelectionChanging;
        _menuController.MenuUnlocked += MenuUnlock;
    }

    public T Model { get; set; }

    /// <summary>
    /// Sets an action to be executed showing notifications.
    /// </summary>
    /// <param name="notificationAction">Notification action.</param>
    /// <returns>Controller for chaining.</returns>
    public StepperController<T> NotificationAction(Action<string> notificationAction)
    {
        _notificationAction = notificationAction;
        return this;
    }

    /// <summary>
    ///     Adds a single page to stepper.
    /// </summary>
    /// <param name="page">Page to add.</param>
    /// <returns>Controller for chaining.</returns>
    public StepperController<T> AddPage(IStepperItem<T> page)
    {
        Logger.Debug("Added Page " + page.Title);
        // Gives the page a back-reference to this controller before it joins the step list.
        page.Controller = this;
        _items.Add(page);
        return this;
    }

    /// <summary>
    ///     Sets the action executed on finish button.
    /// </summary>
    /// <param name="action"></param>
    /// <returns></returns>
    public StepperController<T> CompletedAction(Action action)
    {
        _completedAction = action;
        return this;
    }

    /// <summary>
    ///     Loads the wizard.
    /// </summary>
    /// <param name="strategy"></param>
    /// <returns></returns>
    public StepperController<T> LoadWizard(LoadStrategy strategy)
    {
        Logger.Debug("Loading wizard");

        // One menu per page in the same order, so a menu's position matches its page's position.
        // Each menu must belong to exactly one page, because the selection handlers look pages up
        // with Single.
        List<StepperMenu> menues = _items.Select(x => x.Menu).ToList();
        _menuController.AddMenus(menues);

        // Layout is suspended while the old navigation controls are replaced, so the panel lays
        // out once instead of once per menu.
        _panelNav.SuspendLayout();
        _panelNav.Controls.Clear();
        _panelNav.Controls.AddRange(menues.ToArray());
        _panelNav.ResumeLayout();
        _panelNav.Update();

        // Once the start page is shown, every page receives the full list so it can load data that
        // depends on other pages.
        GoToPage(strategy);

        NotifyPersistDataChanged();

        return this;
    }

    /// <summary>
    /// Null until the first LoadPage call.
    /// </summary>
    private IStepperItem<T> Current { get; set; }

    /// <inheritdoc />
    public void Dispose()
    {
        // Detaches the button handlers so the buttons stop driving this controller after disposal.
        _buttonForward.Click -= ButtonForwardClick;
        _buttonBackwards.Click -= ButtonBackwardsClick;
    }

    /// <summary>
    ///     Gets the parent of this stepper instance.
    /// </summary>
    public XtraForm Parent { get; }

    /// <summary>
    ///     Notifies all pages to load persisted data.
    /// </summary>
    public void NotifyPersistDataChanged()
    {
        _items.ForEach(x => x.PersistentDataChanged(_items));
    }

    private void BeforePageLeave()
    {
        // Called on every page, not only the one being left; the bool results are discarded.
        _items.ForEach(x => x.Stored());
    }

    private void GoToPage(LoadStrategy strategy)
    {
        // Any strategy other than LAST_STORED_PAGE opens the first page. First() throws when no
        // page was added, so at least one page is required.
        if (strategy != LoadStrategy.LAST_STORED_PAGE)
        {
            LoadPage(_items.First());
            return;
        }

        LoadLastValidPage();
    }

    private void LoadLastValidPage()
    {
        // Walks the pages in order, loading each and making every page that reports Stored the
        // current page, and stops at the first page that does not. For example, with pages A and B
        // stored and C not stored, B ends up current. When the very first page is not stored, the
        // first page is opened instead. When all pages are stored, the last one stays current.
        foreach (IStepperItem<T> stepperItem in _items)
        {
            _notificationAction?.Invoke("Lade Seite " + stepperItem.Title + "..");
            stepperItem.Load();
            if (stepperItem.Stored())
            {
                LoadPage(stepperItem);
            }
            else
            {
                if (Current == null)
                {
                    LoadPage(_items.First());
                }

                return;
            }
        }
    }

    private void LoadPage(IStepperItem<T> item)
    {
        Logger.Debug("Loading Page " + item.Title);

        using WaitCursor cursor = new();
        if (item == null)
        {
            return;
        }

        // Current must be set before NextItem runs, because NextItem computes its position from
        // Current.
        Current = item;

        Current.Selected = true;
        Current.Enabled = true;

        _menuController.Select(Current.Menu);
        UpdatePageContent(Current);

        IStepperItem<T> nextItem = NextItem();

        // The page loads its data only after its content is on screen. It is then unlocked unless
        // it is flagged as locked.
        Current.Load();
        Current.Unlock(!Current.Locked);

        UpdateNavUI(Current, nextItem);
    }

    private void UpdatePageContent(IStepperItem<T> item)
    {
        Logger.Debug("Updateing Page Content " + item.Title);

        using WaitCursor cursor = new();
        // The panel stays hidden while its single child is swapped, and is shown again after the
        // refresh.
        _content.Visible = false;
        _content.Controls.Clear();
        _content.Controls.Add(item.Content);
        item.Content.Dock = DockStyle.Fill;
        item.Content.Visible = true;
        _content.Refresh();
        _content.Visible = true;
    }

    private IStepperItem<T> NextItem()
    {
        Logger.Debug("Getting Next Item");
        // With three pages and Current at index 2, nextLocation is 3, which is not below Count, so
        // the result is null. A Current not in the list gives IndexOf -1 and therefore index 0.
        int nextLocation = _items.IndexOf(Current) + 1;
        if (nextLocation >= _items.Count)
        {
            return null;
        }

        return _items[nextLocation];
    }

    private IStepperItem<T> PreviousItem()
    {
        Logger.Debug("Getting Previous Item");
        // Returns null on the first page; an index of 0 gives -1.
        int previousLocation = _items.IndexOf(Current) - 1;
        if (previousLocation < 0)
        {
            return null;
        }

        return _items[previousLocation];
    }

    private bool IsFirstItem()
    {
        return _items.First() == Current;
    }

    private bool IsLastItem()
    {
        return _items.Last() == Current;
    }

    private void UpdateNavUI(IStepperItem<T> current, IStepperItem<T> next)
    {
        Logger.Debug("UpdateNavUI");

        // On the first page Back is hidden and disabled, and Forward reads Continue.
        _buttonBackwards.Visible = !IsFirstItem();
        if (IsFirstItem())
        {
            _buttonForward.Image = Resources.Forward_32x32;
            _buttonForward.Text = Resources.StepperController_UpdateNavUI_Continue;
            _buttonBackwards.Enabled = false;
            _buttonForward.Enabled = true;
            return;
        }

        // On the last page Forward becomes the finish button with the close image; clicking it
        // runs the completion action in ButtonForwardClick.
        if (IsLastItem())
        {
            _buttonForward.Enabled = true;
            _buttonBackwards.Enabled = true;
            _buttonForward.Text = Resources.StepperController_UpdateNavUI_Finish;
            _buttonForward.Image = Resources.Close_32x32;
            return;
        }

        _buttonForward.Image = Resources.Forward_32x32;
        _buttonBackwards.Enabled = true;
        _buttonForward.Enabled = next != null || next.Optional;
        _buttonForward.Text = Resources.StepperController_UpdateNavUI_Continue;
    }

    private void MenuUnlock(object sender, MenuUnlockEventArg e)
    {
        Logger.Debug("Unlocking menu " + e.Source.MenuLabel);
        // Later enabled pages are deleted from the farthest back toward the current one. Every one
        // of them except the page nearest the current one is also disabled. For example, with
        // Current at index 1 and enabled pages A, B, C, D, pages D then C are deleted, D is
        // disabled and C stays enabled. Positions in the enabled list are compared with Current's
        // index in the full list.
        int currentIndex = _items.IndexOf(Current);
        List<IStepperItem<T>>
            enabledItems = _items.Where(x => x.Enabled).ToList(); // disabled wont be removed => fix issue   

        List<IStepperItem<T>> itemsToReset =
            enabledItems.Where(x => enabledItems.IndexOf(x) > currentIndex).OrderBy(x => enabledItems.IndexOf(x))
                .ToList();
        itemsToReset.Reverse();

        foreach (IStepperItem<T> stepperItem in itemsToReset)
        {
            Logger.Debug("Deleting step " + stepperItem.Title);
            stepperItem.Delete();
            if (stepperItem != itemsToReset.Last())
            {
                stepperItem.Enabled = false;
            }
        }

        // Pages are told about the deletions before the current page is unlocked.
        NotifyPersistDataChanged();

        Logger.Debug("Unlocking page " + Current.Title);
        Current.Unlock(e.Unlock);
    }

    private void MenuSelectionChanging(object sender, SelectionChangingEventArg e)
    {
        // Fires before the menu moves; setting e.Cancel keeps the current page.
        IStepperItem<T> newItem = _items.Single(x => x.Menu == e.Item);
        Logger.Debug("MenuSelectionChanging " + newItem.Title);

        // Clears any earlier invalid mark before deciding whether the page may be left.
        _menuController.SetMenuAsValid(true);

        // A page without changes is left without asking.
        if (!Current.Dirty)
        {
            BeforePageLeave();
            return;
        }

        DialogResult asw = XtraMessageBox.Show(
            Resources.StepperController_MenuSelectionChanging_Möchten_Sie_die_Änderungen_speichern_,
            Resources.StepperController_MenuSelectionChanging_Änderungen_speichern, MessageBoxButtons.YesNoCancel,
            MessageBoxIcon.Question);

        switch (asw)
        {
            case DialogResult.Yes:
                using (new WaitCursor())
                {
                    // An invalid page marks the menu as invalid and cancels the switch, so nothing
                    // is saved.
                    if (!Current.ValidatePage())
                    {
                        _menuController.SetMenuAsValid(false);
                        e.Cancel = true;
                        return;
                    }

                    Current.Save();
                    BeforePageLeave();
                }

                break;

            // Leaves the page without saving its changes.
            case DialogResult.No:
                BeforePageLeave();
                break;

            case DialogResult.Cancel:
                e.Cancel = true;
                break;
        }
    }

    private void MenuSelectionChanged(object sender, MenuSelectionEvent e)
    {
        // Runs after the switch was allowed and loads the page that owns the selected menu.
        IStepperItem<T> newItem = _items.Single(x => x.Menu == e.Selected);
        Logger.Debug("MenuSelectionChanged => go to page " + newItem.Title);

        LoadPage(newItem);
    }

    private void ButtonBackwardsClick(object sender, EventArgs e)
    {
        Logger.Debug("ButtonBackwardsClick");

        _menuController.SetMenuAsValid(true);
        if (Current == null)
        {
            return;
        }

        // Follows the same save prompt as the menu path. On Yes with an invalid page, or on
        // Cancel, the current page stays open.
        if (!Current.Dirty)
        {
            BeforePageLeave();
            LoadPage(PreviousItem());
            return;
        }

        DialogResult asw = XtraMessageBox.Show(
            Resources.StepperController_MenuSelectionChanging_Möchten_Sie_die_Änderungen_speichern_,
            Resources.StepperController_MenuSelectionChanging_Änderungen_speichern, MessageBoxButtons.YesNoCancel,
            MessageBoxIcon.Question);

        switch (asw)
        {
            case DialogResult.Yes:
                using (new WaitCursor())
                {
                    if (!Current.ValidatePage())
                    {
                        _menuController.SetMenuAsValid(false);
                        return;
                    }

                    Current.Save();
                    BeforePageLeave();
                    LoadPage(PreviousItem());
                }

                break;

            case DialogResult.No:
                // Goes back without saving and without calling BeforePageLeave.
                LoadPage(PreviousItem());
                break;

            case DialogResult.Cancel:
                break;
        }
    }

    private void ButtonForwardClick(object sender, EventArgs e)
    {
        Logger.Debug("ButtonForwardClick");

        _menuController.SetMenuAsValid(true);
        if (Current == null)
        {
            return;
        }

        // Forward always validates and saves, whether or not the page has changes. An invalid page
        // stays open, with its menu marked as invalid.
        if (!Current.ValidatePage())
        {
            _menuController.SetMenuAsValid(false);
            return;
        }

        using (new WaitCursor())
        {
            Current.Save();
            BeforePageLeave();
        }

        // The last page's save is followed by the completion action instead of a page change.
        if (IsLastItem())
        {
            NotifyWizardCompleted();
            return;
        }

        IStepperItem<T> nextItem = NextItem();
        LoadPage(nextItem);

        // A next page that reports nothing stored and is not locked gets InitAction, after
        // LoadPage has already shown and loaded it.
        if (!nextItem.Stored() &&
            !nextItem.Locked) // If next item is not stored => load InitAction
        {
            nextItem.InitAction();
        }
    }

    private void NotifyWizardCompleted()
    {
        _completedAction?.Invoke();
    }

    /// <summary>
    /// One NLog logger shared by all instances, named after this class.
    /// </summary>
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
}
