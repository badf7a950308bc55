/*
 * Performs the 01.04.08 schema changes in four steps and reports success only when all of them
 * finish. First it creates two tables in the datastore database, where the options table refers to
 * the profiles table. Then it adds columns and one table to the organization's database. Last it
 * switches a column to a binary collation. Each change is skipped when it is already in place,
 * either through IF NOT EXISTS or through INFORMATION_SCHEMA checks against the schema "amadeus_"
 * plus orga.organization_number. Any exception stops the remaining steps, is logged, and turns
 * into false for DatabaseUpdater.
 */
using System;
using System.Data.Common;
using System.Transactions;
using quaridex.SyrotecDatastoreModels;
using quaridex.SyrotecModels.Models;
using quaridex.SyrotecMasterModels.Models;
using NLog;
using Base = quaridex.SyrotecModels.Models;
using Master = quaridex.SyrotecMasterModels.Models;
using Microsoft.EntityFrameworkCore;

namespace quaridex.DatabaseUpdate.Routines
{
	public class DatabaseUpdateRoutine010408 : IDatabaseUpdateRoutine
	{
		private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

		// ReSharper disable once UnusedAutoPropertyAccessor.Global
		// ReSharper disable once UnusedMember.Global
		public string Version => "01.04.08";

		/// <summary>
		/// Order matters: device_profiles must exist before device_profile_options, whose foreign
		/// key references it.
		/// </summary>
		public bool ExecuteUpdate()
		{
			try
            {
                // Each datastore step opens its own context, so the two tables are created through
                // separate connections.
                AddDeviceProfilesToDatastore();
                AddDeviceProfileOptionsToDatastore();

                Logger.Info("Check ob Spalten erstellt werden müssen.");
				AddColumnsAmadeusXXXDatabase();
				Logger.Info("Check beendet!");

                Logger.Info("Check ob Kollationen angepasst werden müssen.");
                SetNameCollation();
                Logger.Info("Check beendet!");
            }
			catch (Exception e)
			{
				Logger.Error(e);
				return false;
			}

			return true;
		}

        private void AddDeviceProfilesToDatastore()
        {
            using (var context = new datastoreContext())
            {
                // The statement names the table together with `datastore`, so it does not depend
                // on the connection's default database. IF NOT EXISTS makes a rerun do nothing, so
                // no separate existence check is needed.
                context.Database.ExecuteSqlRaw(@"
                CREATE TABLE IF NOT EXISTS `datastore`.`device_profiles` (
                `id` BIGINT(20) NOT NULL AUTO_INCREMENT,
                `device_type` int(11) NULL,
                `name` VARCHAR(64) NOT NULL,
                PRIMARY KEY (`id`));
            ");
            }
        }

        private void AddDeviceProfileOptionsToDatastore()
        {
            using (var context = new datastoreContext())
            {
                // Deleting a profile also deletes its options through ON DELETE CASCADE, while ON
                // UPDATE RESTRICT rejects changing the id of a profile that still has options. The
                // index covers device_profile_id for the foreign key lookups.
                context.Database.ExecuteSqlRaw(@"
                CREATE TABLE IF NOT EXISTS `datastore`.`device_profile_options` (
                `id` BIGINT(20) NOT NULL AUTO_INCREMENT,
                `device_profile_id` BIGINT(20) NOT NULL,
                `name` VARCHAR(64) NOT NULL,
                `value` TEXT NOT NULL,
                PRIMARY KEY (`id`),
                INDEX `FK_DeviceProfileOptions_DeviceProfiles_idx` (`device_profile_id` ASC),
                CONSTRAINT `FK_DeviceProfileOptions_DeviceProfiles`
                    FOREIGN KEY (`device_profile_id`)
                    REFERENCES `datastore`.`device_profiles` (`id`)
                    ON DELETE CASCADE
                    ON UPDATE RESTRICT);
            ");
            }
        }

		private void AddColumnsAmadeusXXXDatabase()
		{
			// The "Tabellen/Spalten-Version" numbers below are labels in the comments only;
			// nothing in this code reads them.
			using (var context = new syrotec_xxx_context(orga.organization_number))
			{
				//Tabellen/Spalten-Version: 229
				//Pickup-Time wird den TableHeaders hinzugefügt
				if (!ColumnsExists("TableHeaders", "pickuptime", context))
				{
                    Logger.Log(LogLevel.Trace, "TableHeaders wurde der Parameter pickuptime hinzugefügt!");
                    context.Database.ExecuteSqlRaw("ALTER TABLE TableHeaders ADD COLUMN pickuptime DateTime DEFAULT NULL;");
                }

                //Tabellen/Spalten-Version: 230
                //Vat-ID OR Rate wird den FinanceType hinzugefügt
                if (!ColumnsExists("FinanceTypes", "vat_id", context))
                {
                    Logger.Log(LogLevel.Trace, "FinanceTypes wurde der Parameter vat_id hinzugefügt!");
                    context.Database.ExecuteSqlRaw("ALTER TABLE FinanceTypes ADD COLUMN vat_id int DEFAULT 0;");
                }

                //Tabellen/Spalten-Version: 231
                //Vat-Rate wird den Vats hinzugefügt
                if (!ColumnsExists("Vats", "vat_rate_type", context))
                {
                    Logger.Log(LogLevel.Trace, "Vats wurde der Parameter vat_rate_type hinzugefügt!");
                    // DEFAULT 1 NOT NULL starts every existing row at 1. The updates that follow
                    // run only in this branch, so they classify rows just once, when the column is
                    // created, and never overwrite later edits on a rerun.
                    context.Database.ExecuteSqlRaw("ALTER TABLE Vats ADD COLUMN vat_rate_type int DEFAULT 1 NOT NULL;");
                    
                    //Update alle eventuelle 19% oder gar 16%
					Logger.Log(LogLevel.Trace, "Vats wurde der vat_rate_type für 19% und 16% geupdated!");
                    // The factor is matched exactly, at one million per percent as the log
                    // messages pair them; for example, 5.5% is 5500000. {0} becomes a parameter
                    // holding orga.GetOrgNumberNegative(), so only rows whose organization_id
                    // equals that value change. Rows matching none of the listed factors keep 1.
                    context.Database.ExecuteSqlRaw("UPDATE Vats SET vat_rate_type = 1 WHERE organization_id = {0} AND (factor = 19000000 OR factor = 16000000);", orga.GetOrgNumberNegative());
                    //Update alle eventuelle 7% oder gar 5%
                    Logger.Log(LogLevel.Trace, "Vats wurde der vat_rate_type für 7% und 5% geupdated!");
                    context.Database.ExecuteSqlRaw("UPDATE Vats SET vat_rate_type = 2 WHERE organization_id = {0} AND (factor = 7000000 OR factor = 5000000);", orga.GetOrgNumberNegative());
                    //Update alle eventuelle 10.7%
                    Logger.Log(LogLevel.Trace, "Vats wurde der vat_rate_type für 10.7% geupdated!");
                    context.Database.ExecuteSqlRaw("UPDATE Vats SET vat_rate_type = 3 WHERE organization_id = {0} AND (factor = 10700000);", orga.GetOrgNumberNegative());
                    //Update alle eventuelle 5.5%
                    Logger.Log(LogLevel.Trace, "Vats wurde der vat_rate_type für 5.5% geupdated!");
                    context.Database.ExecuteSqlRaw("UPDATE Vats SET vat_rate_type = 4 WHERE organization_id = {0} AND (factor = 5500000);", orga.GetOrgNumberNegative());
                    //Update alle eventuelle 0%
                    Logger.Log(LogLevel.Trace, "Vats wurde der vat_rate_type für 0% geupdated!");
                    context.Database.ExecuteSqlRaw("UPDATE Vats SET vat_rate_type = 5 WHERE organization_id = {0} AND (factor = 0);", orga.GetOrgNumberNegative());
                }

				//Tabellen/Spalten-Version: 232
				if (!TableExists("AutoTenderAssociation", context))
				{
					Logger.Log(LogLevel.Trace, "Tabelle AutoTenderAssociation wurde hinzugefügt!");
					// The composite primary key allows only one row per combination of the four
					// ids. InnoDB is the MySQL engine that enforces the foreign keys added next.
					context.Database.ExecuteSqlRaw(@"CREATE TABLE AutoTenderAssociation (version INTEGER DEFAULT 0, organization1_id INTEGER NOT NULL,	organization2_id INTEGER NOT NULL, article_price_id INTEGER NOT NULL, tender_article_id INTEGER NOT NULL, PRIMARY KEY (organization1_id, organization2_id, article_price_id, tender_article_id)) Engine=InnoDB;");

					Logger.Log(LogLevel.Trace, "ForgeinKey FK_AutoTenderAssociation_Organizations_1 wurde hinzugefügt!");
					context.Database.ExecuteSqlRaw(@"ALTER TABLE AutoTenderAssociation ADD CONSTRAINT FK_AutoTenderAssociation_Organizations_1 FOREIGN KEY (organization1_id) REFERENCES Organizations (id) ON DELETE CASCADE;");

					Logger.Log(LogLevel.Trace, "ForgeinKey FK_AutoTenderAssociation_Organizations_2 wurde hinzugefügt!");
					context.Database.ExecuteSqlRaw(@"ALTER TABLE AutoTenderAssociation ADD CONSTRAINT FK_AutoTenderAssociation_Organizations_2 FOREIGN KEY (organization2_id) REFERENCES Organizations (id) ON DELETE CASCADE;");

					Logger.Log(LogLevel.Trace, "ForgeinKey FK_AutoTenderAssociation_SalesArticlePrices wurde hinzugefügt!");
					// The composite key requires the price id to exist in SalesArticlePrices
					// together with organization1_id as its organization_id.
					context.Database.ExecuteSqlRaw(@"ALTER TABLE AutoTenderAssociation ADD CONSTRAINT FK_AutoTenderAssociation_SalesArticlePrices FOREIGN KEY (article_price_id, organization1_id) REFERENCES SalesArticlePrices (id, organization_id) ON DELETE CASCADE;");

					Logger.Log(LogLevel.Trace, "ForgeinKey FK_AutoTenderAssociation_SalesArticles wurde hinzugefügt!");
					// In the same way, the tender article must belong to organization2_id in
					// SalesArticles.
					context.Database.ExecuteSqlRaw(@"ALTER TABLE AutoTenderAssociation ADD CONSTRAINT FK_AutoTenderAssociation_SalesArticles FOREIGN KEY (tender_article_id, organization2_id) REFERENCES SalesArticles (id, organization_id)	ON DELETE CASCADE;");
                }
			}
		}

        /// <summary>
        /// Changes the collation only when HasRightCollation reports anything other than utf8_bin,
        /// so a rerun leaves the column alone.
        /// </summary>
        private void SetNameCollation()
        {
            using (var context = new syrotec_xxx_context(orga.organization_number))
            {
			    if (!HasRightCollation("SalesArticles", "name", context))
			    {
				    Logger.Log(LogLevel.Trace, "SalesArticles name wurde die Kollation angepasst!");
				    // CHANGE COLUMN restates the whole definition. With utf8_bin, comparisons on
				    // name compare bytes and become case-sensitive, and NOT NULL is kept.
				    context.Database.ExecuteSqlRaw("ALTER TABLE SalesArticles CHANGE COLUMN name name VARCHAR(255) CHARACTER SET 'utf8' COLLATE 'utf8_bin' NOT NULL;");
			    }
            }
        }

        /// <summary>
        /// Works the same way as the other column check: it reuses an open connection, runs a
        /// parameterized COUNT against INFORMATION_SCHEMA.COLUMNS, and a nonzero count means the
        /// column exists.
        /// </summary>
        private bool ColumnsExists(string table, string column, DbContext context)
		{
			var conn = context.Database.GetDbConnection();
			if (conn.State == System.Data.ConnectionState.Closed)
			{
				conn.Open();
			}

			using (var command = conn.CreateCommand())
			{
				command.CommandText =
					"SELECT Count(COLUMN_NAME) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_SCHEMA = @schema AND TABLE_NAME = @table AND COLUMN_NAME = @column;";
				AddParameter(command, "@schema", $"amadeus_{orga.organization_number}");
				AddParameter(command, "@table", table);
				AddParameter(command, "@column", column);
				var reader = command.ExecuteReader();
				reader.Read();
				int columnExists = reader.GetInt32(0);
				reader.Close();

				return columnExists != 0;
			}
		}

		/// <summary>
		/// Counts the table's columns instead of looking the table up, and since a MySQL table has
		/// at least one column, any nonzero count means the table exists.
		/// </summary>
		private bool TableExists(string table, DbContext context)
		{
			var conn = context.Database.GetDbConnection();
			if (conn.State == System.Data.ConnectionState.Closed)
			{
				conn.Open();
			}

			using (var command = conn.CreateCommand())
			{
				// The column filter is left out, so the count covers all columns of the table in
				// the organization's schema.
				command.CommandText =
					"SELECT Count(COLUMN_NAME) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_SCHEMA = @schema AND TABLE_NAME = @table;";
				AddParameter(command, "@schema", $"amadeus_{orga.organization_number}");
				AddParameter(command, "@table", table);
				var reader = command.ExecuteReader();
				reader.Read();
				int tableExists = reader.GetInt32(0);
				reader.Close();

				return tableExists != 0;
			}
		}

		/// <summary>
		/// Reads the column's collation and compares it with "utf8_bin" ignoring case, so
		/// "UTF8_BIN" also counts as correct.
		/// </summary>
		private bool HasRightCollation(string table, string column, DbContext context)
		{
			var conn = context.Database.GetDbConnection();
			if (conn.State == System.Data.ConnectionState.Closed)
			{
				conn.Open();
			}

			using (var command = conn.CreateCommand())
			{
				command.CommandText =
					"SELECT COLLATION_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_SCHEMA = @schema AND TABLE_NAME = @table AND COLUMN_NAME = @column;";
				AddParameter(command, "@schema", $"amadeus_{orga.organization_number}");
				AddParameter(command, "@table", table);
				AddParameter(command, "@column", column);
				var reader = command.ExecuteReader();
				// If the column is missing, Read finds no row, and if the collation is NULL,
				// GetString fails on the value. Either way the exception ends in a false result
				// from ExecuteUpdate.
				reader.Read();
				var collation = reader.GetString(0);
				reader.Close();

				return "utf8_bin".Equals(collation, StringComparison.CurrentCultureIgnoreCase);
			}
		}

		/// <summary>
		/// Works the same way as the other parameter helper: each value is bound through the
		/// command's own parameter factory rather than concatenated into the SQL text.
		/// </summary>
		private static void AddParameter(DbCommand command, string name, object value)
		{
			var parameter = command.CreateParameter();
			parameter.ParameterName = name;
			parameter.Value = value;
			command.Parameters.Add(parameter);
		}
	}
}
