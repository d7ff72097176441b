/*
 * Contract for one wizard page that carries a model of type TM and exposes its control as T,
 * together with Next and Previous buttons and a Busy callback taking a flag. A provider drives the
 * page through initialization, activation and step validation. T is covariant, so a page typed
 * with a specific control can be used where a page of a base control type is expected; TM stays
 * invariant because Model is both read and written.
 */
using System;
using DevExpress.XtraEditors;

namespace CommonsUI.StepProgressBar.PageProvider;

public interface IStepPage<TM, out T>
{
    /// <summary>
    /// Gets or sets the model that is passed between pages.
    /// </summary>
    TM Model { get; set; }

    /// <summary>
    /// Indicates that the awaited gets finished.
    /// </summary>
    Action<bool> Busy { get; set; }

    /// <summary>
    /// The next button of the control.
    /// </summary>
    SimpleButton NextButton { get; }

    /// <summary>
    /// The previous button of the control.
    /// </summary>
    SimpleButton PreviousButton { get; }


    /// <summary>
    /// Gets the control of the page.
    /// </summary>
    T Control { get; }

    /// <summary>
    /// This method gets invoked by the provider to indicate that the page should initialize itself.
    /// </summary>
    void InitializePage();

    /// <summary>
    /// This method gets invoked by the provider to indicate that the page has been activated by the user.
    /// </summary>
    void OnActivated();

    /// <summary>
    /// This method gets invoked by the provider to indicate that this page should validate all relevant fields.
    /// </summary>
    /// <returns></returns>
    bool ValidateStep();
}
