/*
 * Holds the migration pipeline for the master database, versioned by Version, and a list of client
 * pipelines versioned by double numbers. The client list starts empty.
 */
using System;
using System.Collections.Generic;
using Commons.API.Model;
using Payroll.MigrationService.API;

namespace Payroll.MigrationService
{
	public class MigrationEngine
	{
		public IMigrationPipeline<Version> MasterDBPipeline
		{
			get; 
			set;
		}

		public List<IMigrationPipeline<Double>> ClientPipelines { get; set; } = new List<IMigrationPipeline<double>>();
    }
}
