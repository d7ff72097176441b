/*
 * StructureMap registry that binds each dialog API interface to its implementation: the section
 * and paragraph control factories, the mappers from dialog message down to yes/no/unknown values,
 * and the dialog factory registered as itself. Every registration uses the transient lifecycle, so
 * none of these instances is a container-wide singleton. Debug log lines mark the start and end of
 * registration.
 */
using NLog;
using Payroll.Brirelio.Dialog.API;
using Payroll.Brirelio.Dialog.ControlFactories;
using Payroll.Brirelio.Dialog.Mappers;
using StructureMap;

namespace Payroll.Brirelio.Dialog.IOC
{
    public class BrirelioDialogRegistry : Registry
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public BrirelioDialogRegistry()
        {
            Logger.Debug("Scanning BrirelioDialogRegistry");

            For<IParagraphControlFactory>().Use<ParagraphControlFactory>().Transient();
            For<ISectionControlFactory>().Use<SectionControlFactory>().Transient();
            For<IDialogMessageMapper>().Use<DialogMessageMapper>().Transient();
            For<ISectionMapper>().Use<SectionMapper>().Transient();
            For<IParagraphMapper>().Use<ParagraphMapper>().Transient();
            For<IParagraphValueMapper>().Use<ParagraphValueMapper>().Transient();
            For<IParagraphAnswerMapper>().Use<ParagraphAnswerMapper>().Transient();
            For<IYesNoUnknownMapper>().Use<YesNoUnknownMapper>().Transient();

            For<BrirelioDialogFactory>().Use<BrirelioDialogFactory>().Transient();

            Logger.Debug("BrirelioDialogRegistry successfully scanned");
        }
    }
}
