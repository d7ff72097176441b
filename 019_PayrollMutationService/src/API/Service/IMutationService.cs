/*
 * Extends the generic model service with loading the mutations due by a date, recording their
 * outcome and applying one through a command handler.
 */
using System;
using System.Collections.Generic;
using Commons.API.Service;
using Payroll.MutationService.API.Model;

namespace Payroll.MutationService.API.Service
{
    public interface IMutationService : IModelService<IMutation>
    {
        List<IMutation> GetByDate(DateTime dateTime);

        void Succeded(IMutation mutation, int salaryCycleId);
        void Failed(IMutation mutation, string reason);
        void ApplyMutation(ICommandHandler handler, IMutation mutation, int salaryCycleId);
    }
}
