/*
 * Declares package plan setup: creating a new plan from a request and listing all plans.
 */
using Shipping.Models;
using Shipping.Requests;
using Shipping.Responses;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Shipping.Interfaces;

public interface IPlanSetupService
{
    Task<PlanSetupResponse> MakeNewPackagePlan(PlanSetupRequest planSetupRequest);

    Task<List<PlanSetup>> GetPlanList();
}
