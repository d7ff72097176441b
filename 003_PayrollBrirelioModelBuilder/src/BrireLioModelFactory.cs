/*
 * Produces the salary declaration XML for the given input parameters and reports problems through
 * optional callbacks. Callers chain the When and handler methods to register callbacks before
 * calling Build. Build creates the request model with DeclareSalaryBuilder, applies model
 * overrides, serializes with fixed namespace prefixes and applies text-level overrides. It then
 * either reports data validation errors or, when requested, validates the XML against the schema,
 * and it returns the XML on every path.
 */
using System;
using System.Collections.Generic;
using Commons;
using NLog;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Builders;
using Payroll.Brirelio.ModelBuilder.Overrider;
using Payroll.Brirelio.ModelBuilder.Properties;
using Payroll.Brirelio.ModelBuilder.Validation;
using XmlSerializer = System.Xml.Serialization.XmlSerializer;

namespace Payroll.Brirelio.ModelBuilder
{
	public class BrireLioModelFactory : BrirelioBuilderBase<BrirelioXmlInputParams, string>
	{
		#region Fields and Constructors
		private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

		private readonly IBrirelioDataProvider _brireLioDataProvider;

		/// <summary>
		/// These callbacks are optional; Build invokes them with ?. so an unset handler is simply
		/// skipped.
		/// </summary>
		private Action<string, List<IXmlError>> _errorHandler;
		private Action<List<IErrorLog>> _validationErrorHandler;
		private Action _successfulActionHandler;
		private readonly string _executablePath;

		

		/// <summary>
		/// The data provider is created from the same input parameters that are passed to the base
		/// class; _executablePath is only handed to BrirelioXmlValidator.
		/// </summary>
		public BrireLioModelFactory(BrirelioXmlInputParams dataProvider, string executablePath) : base(dataProvider)
		{
			_executablePath = executablePath;
			_brireLioDataProvider = new BrireLioDataProvider(dataProvider);
		}
		#endregion

		/// <summary>
		/// Stops a running Build at the next employee (it ends with an OperationCanceledException).
		/// </summary>
		public void RequestStop() => _brireLioDataProvider.RequestStop();

		#region Optional parameters
		/// <summary>
		/// Each When method replaces any earlier handler and returns this for chaining.
		/// </summary>
		public BrireLioModelFactory WhenSuccessful(Action successfulActionHandler)
		{
			_successfulActionHandler = successfulActionHandler;
			return this;
		}

		public BrireLioModelFactory WhenHasErrors(Action<string, List<IXmlError>> errorHandler)
		{
			Logger.Debug("XML errors handling is defined");
			_errorHandler = errorHandler;
			return this;
		}

		public BrireLioModelFactory WhenValidationFailed(Action<List<IErrorLog>> validationErrorHandler)
		{
			Logger.Debug("Validation errors handling is defined");
			_validationErrorHandler = validationErrorHandler;
			return this;
		}

		/// <summary>
		/// Unlike the When methods, this adds to an event, so repeated calls subscribe several
		/// handlers; a null handler is ignored.
		/// </summary>
		public BrireLioModelFactory MaxCountHandler(EventHandler<GenericEventArgs<Int32>> handler)
		{
			if (handler != null)
			{
				NotifyMaxCountHandler += handler;
			}
			return this;
		}

		public BrireLioModelFactory ProgressHandler(EventHandler<ProgressEventArgs> handler)
		{
			if (handler != null)
			{
				NotifyProgressHandler += handler;
			}
			return this;
		}
		#endregion

		#region Override
		public override string Build()
		{
			Logger.Debug("Building brirelio xml..");
			
			NotifyProgressHandler?.Invoke(this, new ProgressEventArgs { Text = Resources.Brirelio_Waitform_Message_Start, Progress = 0 });

			// Progress, max-count and error events are forwarded so the builder's notifications
			// reach the same subscribers as this factory's.
			DeclareSalaryBuilder builder = new DeclareSalaryBuilder(_brireLioDataProvider);
			((Commons.ProgressHandler)builder).ForwardEventHandlers(NotifyMaxCountHandler, NotifyProgressHandler, NotifyErrorHandler);
			DeclareSalaryRequest declareSalaryRequest = builder.Build();

			ProcessorDefs customTypes = new ProcessorDefs();

			// Overrides run in two stages: here on the object model before serialization, and
			// later on the serialized XML text.
			new ModelOverrider(_brireLioDataProvider.InputParams)
				.RegisterPersonProcessor(customTypes.PersonTypeProcessor)
				.RegisterOverallProcessor(customTypes.CompanyTypeProcessor)
				.Override(declareSalaryRequest);
			var nameSpaces = new System.Xml.Serialization.XmlSerializerNamespaces();
			// The empty prefix makes the Common namespace the default, so its elements are written
			// without a prefix.
			nameSpaces.Add("", "http://www.brirelio.ch/schema/common/20200220/Common");
			nameSpaces.Add("ns2", "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer");
			nameSpaces.Add("ns3", "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration");
			nameSpaces.Add("ns4", "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes");
			var xml = GenericSerializer.Serialize(declareSalaryRequest, nameSpaces);
			xml = new XmlOverrider().Override(xml);

			// These errors are read only after builder.Build, because the data provider collects
			// them while the model is built. When any exist, schema validation is skipped and the
			// XML is still returned.
			var validationErrors = _brireLioDataProvider.GetValidationErrors();
			if (validationErrors.IsNotNullOrEmpty())
			{
				Logger.Debug("Model validation failed");
				_validationErrorHandler?.Invoke(validationErrors);

				return xml;
			}

			// Schema validation runs only when the input parameters ask for it.
			if (!_brireLioDataProvider.InputParams.Validate)
			{
				return xml;
			}

			NotifyProgressHandler?.Invoke(this, new ProgressEventArgs { Text = Resources.Brirelio_Waitform_Message_XML});
			
			Logger.Debug("XML Model for ELM needs to be validated");
			// The callback receives the XML text together with the schema errors. Since xml is
			// captured after all overrides, the errors refer to the returned text.
			BrirelioXmlValidator validator = new BrirelioXmlValidator(_executablePath).WhenHasErrors(errors =>
			  {
				  Logger.Debug("XML Model validation failed");
				  _errorHandler?.Invoke(xml, errors);
			  });

			validator.Validate(xml);

			return xml;
		}
		#endregion
	}
}
