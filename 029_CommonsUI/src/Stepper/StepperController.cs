/*
 * Drives a multi-step wizard. It holds an ordered list of steps, shows one step's content at a
 * time, and keeps the forward and back buttons and the step strip matched to the current step.
 * Steps are registered with AddPage and callbacks through the fluent setters, and LoadWizard must
 * run last to fill the strip and open a page. Every page change goes through LoadPage, while
 * leaving a page validates and saves either directly (forward) or after a save prompt (back and
 * strip clicks). Saving, deleting and initialising a step all end in NotifyPersistDataChanged,
 * which hands every step the full list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Properties;
using DevExpress.XtraEditors;
using NLog;

namespace CommonsUI.Stepper
{
    public class StepperController<T> : IDisposable where T: Commons.API.Stepper.IStepperData
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly SimpleButton _buttonBackwards;
        private readonly SimpleButton _buttonForward;
        private readonly Panel _content;
        private readonly Panel _panelNav;
        /// <summary>
        /// Raises the strip's changing, changed and unlock events handled below; Select and
        /// SetMenuAsValid are called on it to mirror the current page.
        /// </summary>
        private readonly StepperMenuRadioController<T> _menuController = new StepperMenuRadioController<T>();
        /// <summary>
        /// Steps in wizard order; positions in this list decide first, last, next and previous.
        /// </summary>
        private readonly List<IStepperItem<T>> _items = new List<IStepperItem<T>>();
        private Action _completedAction;
        private Action<string> _notificationAction;

        public StepperController(XtraForm parent, T model, SimpleButton buttonBackwards, SimpleButton buttonForward, Panel content, Panel panelNav)
        {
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

        /// <summary>
        /// Null until the first LoadPage; the button handlers return early while it is null.
        /// </summary>
        private IStepperItem<T> Current { get; set; }
        public T Model { get; set; }
        
        public StepperController<T> NotificationAction(Action<string> notificationAction)
        {
            _notificationAction = notificationAction;
            return this;
        }
        
        
        public StepperController<T> AddPage(IStepperItem<T> page)
        {
            Logger.Debug("Added Page " + page.Title);
            // The back-link must exist before the step loads or saves, because those report errors
            // against Controller.Parent and notify through this controller.
            page.Controller = this;
            _items.Add(page);
            return this;
        }

        public StepperController<T> CompletedAction(Action action)
        {
            _completedAction = action;
            return this;
        }
      

        /// <summary>
        /// Call once after every AddPage: menus are taken from the step list at this moment, so
        /// steps added later never appear in the strip.
        /// </summary>
        public StepperController<T> LoadWizard(LoadStrategy strategy)
        {
            Logger.Debug("Loading wizard");
            var menus = _items.Select(x=>x.Menu).ToList();
            _menuController.AddMenus(menus);

            _panelNav.SuspendLayout();
            _panelNav.Controls.Clear();
            _panelNav.Controls.AddRange(menus.ToArray());
            _panelNav.ResumeLayout();
            _panelNav.Update();
            
            GoToPage(strategy);
            // Runs after the first page is open, so each step can set its own state from what is
            // stored.
            NotifyPersistDataChanged();
            return this;
        }

        public void Dispose()
        {
            _buttonForward.Click -= ButtonForwardClick;
            _buttonBackwards.Click -= ButtonBackwardsClick;
        }

        public XtraForm Parent { get; }

        public void NotifyPersistDataChanged()
        {
            // Each step receives the whole list, so it can look at the stored state of the others.
            _items.ForEach(x =>  x.PersistentDataChanged(_items));
        }

        private void BeforePageLeave()
        {
            // The results are discarded; calling Stored refreshes every step's stored marker in
            // the strip before the page changes.
            _items.ForEach(x => x.Stored());
        }

        private void GoToPage(LoadStrategy strategy)
        {
            // LAST_STORED_PAGE resumes where saved data ends; any other strategy opens the first
            // step.
            if (strategy == LoadStrategy.LAST_STORED_PAGE)
                LoadLastValidPage();
            else
                LoadPage(_items.First());
        }

        private void LoadLastValidPage()
        {
            // Each stored step is made current in turn, so the loop ends on the last step of an
            // unbroken stored run. Example: with A and B stored and C not, A then B are opened and
            // the loop stops at C, leaving B open; with nothing stored the first step opens.
            foreach (var item in _items)
            {
                _notificationAction?.Invoke(@"Lade Seite " + item.Title + "..");
                
                // Data is loaded before Stored is asked, and LoadPage loads the step again once it
                // becomes current.
                item.Load();
                if (item.Stored())
                {
                    LoadPage(item);
                    continue;
                }

                // Falls erste Seite nicht stored () laden wir den ersten Schritt (sollte, aber auch nur der erste schritt sein)
                if (Current == null)
                    LoadPage(_items.First());
                break;
            }
        }

        private void LoadPage(IStepperItem<T> item)
        {
            Logger.Debug("Loading Page " + item.Title);
            using (new WaitCursor())
            {
                if (item == null)
                    return;
                // Order matters: the step becomes current and selected before the strip is told,
                // the content is shown before its data is loaded, and NextItem is read while
                // Current already points at the new step.
                Current = item;

                Current.Selected = true;
                Current.Enabled = true;
                
                _menuController.Select(Current.Menu);
                UpdatePageContent(Current);
                
                var next = NextItem();

               
                Current.Load();
                // A locked step keeps its controls read-only; an unlocked one is opened for
                // editing.
                Current.Unlock(!Current.Locked); 
                UpdateNavUI(Current, next);
            }
        }
       
        private void UpdatePageContent(IStepperItem<T> item)
        {
            Logger.Debug("Updateing Page Content " + item.Title);
            using (new WaitCursor())
            {
                // Hiding the panel while its only child is replaced keeps the swap from being
                // drawn half done.
                _content.Visible = false;
                _content.Controls.Clear();
                _content.Controls.Add(item.Content);
                item.Content.Dock = DockStyle.Fill;
                item.Content.Visible = true;
                _content.Refresh();
                _content.Visible = true;
            }
        }

        private IStepperItem<T> NextItem()
        {
            Logger.Debug("Getting Next Item");
            // IndexOf gives -1 when Current is not in the list, which makes the index 0. Example:
            // with three steps and Current at index 2 the index is 3, equal to Count, so null is
            // returned.
            var index = _items.IndexOf(Current) + 1;
            if (_items.Count <= index)
                return null;
            
            var nextItem =  _items[index];
            
            return nextItem;
        }
        
        private IStepperItem<T> PreviousItem()
        {
            Logger.Debug("Getting Previous Item");
            // At the first step the index is -1, so null is returned.
            var index = _items.IndexOf(Current) -1;
            if (index < 0)
                return null;
            
            var previousItem =  _items[index];
            
            return previousItem;
        }
        
        
        
        private bool IsFirstItem()
        {
            return _items.First() == Current;
        }
        
        private bool IsLastItem()
        {
            return _items.Last() == Current;
        }

        private void UpdateNavUI( IStepperItem<T> current, IStepperItem<T> next)
        {
            Logger.Debug("UpdateNavUI");
            
            _buttonBackwards.Visible = !IsFirstItem();
            
            if (IsFirstItem())
            {
                _buttonForward.Image = Resources.Forward_32x32;
                _buttonForward.Text = Resources.StepperController_UpdateNavUI_Continue;;
                _buttonBackwards.Enabled = false;
                _buttonForward.Enabled = true;
            }
            else if (IsLastItem())
            {
                _buttonForward.Enabled = true;
                _buttonBackwards.Enabled = true;
                // On the last step the forward button becomes the finish button;
                // ButtonForwardClick then fires the completed action instead of moving on.
                _buttonForward.Text = Resources.StepperController_UpdateNavUI_Finish;
                _buttonForward.Image = Resources.Close_32x32;
            }
            else
            {
                _buttonForward.Image = Resources.Forward_32x32;
                _buttonBackwards.Enabled =  true;
                _buttonForward.Enabled = next != null || next.Optional;
                _buttonForward.Text = Resources.StepperController_UpdateNavUI_Continue;
            }
        }
        private void MenuUnlock(object sender, MenuUnlockEventArg e)
        {
            Logger.Debug("Unlocking menu " + e.Source.MenuLabel);
            var currentIndex = _items.IndexOf(Current);
            var enabledItems = _items.Where(x => x.Enabled).ToList();
            // Picks enabled steps whose position in the enabled list lies past the current step's
            // index, then reverses them so the furthest step is deleted first.
            var deleteItems = enabledItems.Where(x => enabledItems.IndexOf(x) > currentIndex).OrderBy(x => enabledItems.IndexOf(x)).ToList();
            deleteItems.Reverse();

            // deleting all steps after current
            foreach (var item in deleteItems)
            {
                Logger.Debug("Deleting step " + item.Title);
                item.Delete();

                // After reversing, the last entry is the step nearest the current one; it is
                // deleted but stays enabled, while every step beyond it is disabled.
                if(item == deleteItems.Last())
                    continue;
                item.Enabled = false;
            }
            
            // Every step recalculates from the reduced stored data before the current page's
            // controls are opened.
            NotifyPersistDataChanged();
            Logger.Debug("Unlocking page " + Current.Title);
            Current.Unlock(e.Unlock);
        }

        
        private void MenuSelectionChanging(object sender, SelectionChangingEventArg e)
        {
            var item = _items.Single(x => x.Menu == e.Item);
            Logger.Debug("MenuSelectionChanging " + item.Title);

            // Clears an earlier error marker; it is set again only if validation fails below.
            _menuController.SetMenuAsValid( true);

            // A clean page is left without a prompt.
            if (Current.Dirty == false)
            {
                BeforePageLeave();
                return;
            }
            
            // Yes validates and saves before leaving, No leaves without saving, Cancel keeps the
            // current page; e.Cancel stops the strip from changing its selection.
            var result =  XtraMessageBox.Show(Resources.StepperController_MenuSelectionChanging_Möchten_Sie_die_Änderungen_speichern_,
                Resources.StepperController_MenuSelectionChanging_Änderungen_speichern, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            switch (result)
            {
                case DialogResult.Yes:
                {
                    using (new WaitCursor())
                    {                    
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
                }
                case DialogResult.No:
                    BeforePageLeave();
                    break;
                case DialogResult.Cancel:
                    e.Cancel =  true;
                    break;
            }
        }

        private void MenuSelectionChanged(object  sender, MenuSelectionEvent e)
        {
            // Single throws unless exactly one step owns the selected menu.
            var item = _items.Single(x => x.Menu == e.Selected);
            
            Logger.Debug("MenuSelectionChanged => go to page " + item.Title);
            LoadPage(item);
        }
        
        private void ButtonBackwardsClick(object sender, EventArgs e)
        {
            Logger.Debug("ButtonBackwardsClick");
            
            _menuController.SetMenuAsValid(true);

            if (Current == null)
                return;

            if (Current.Dirty == false)
            {
                BeforePageLeave();
                LoadPage(PreviousItem());
                return;
            }
            
            // Same three-way prompt as a strip click, but nothing is cancelled: Cancel and a
            // failed validation just stay on this page.
            var result =  XtraMessageBox.Show(Resources.StepperController_MenuSelectionChanging_Möchten_Sie_die_Änderungen_speichern_,
                Resources.StepperController_MenuSelectionChanging_Änderungen_speichern, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            switch (result)
            {
                case DialogResult.Yes:
                {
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
                        break;
                    }
                }
                case DialogResult.No:
                    // No goes back without saving and without refreshing the stored markers.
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
                return;
            
            // Moving forward always validates and saves, dirty or not, and never asks.
            if (!Current.ValidatePage())
            {
                _menuController.SetMenuAsValid( false);    
                return;
            }
            
            using (new WaitCursor())
            {
                Current.Save();
                BeforePageLeave();
            }
            
            // Completion is checked only after a successful save, so the completed action always
            // follows a saved last step.
            if (IsLastItem())
            {
                NotifyWizardCompleted();
                return;
            }
          
            var item = NextItem();
            LoadPage(item);
            
            // A step with no stored data that is not locked gets its InitAction once it is shown
            // and loaded.
            if(item.Stored() == false && item.Locked == false)
                item.InitAction();
        }
        
        private void NotifyWizardCompleted()
        {
         _completedAction?.Invoke();   
        }
    }
}
