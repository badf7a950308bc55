/*
 * Adds a fixed set of columns to tables in the organization's database, one ALTER TABLE per
 * column, and each only when that column is not found yet. ColumnsExists asks INFORMATION_SCHEMA
 * whether the column is there, looking in the schema named "amadeus_" plus
 * orga.organization_number. The check and the ALTER both use the same context, so they share one
 * connection. ExecuteUpdate turns any exception into a false result, which makes DatabaseUpdater
 * stop and keep the old stored version. Because every addition is guarded, running the routine
 * again skips the columns that already exist.
 */
using System;
using System.Data.Common;
using System.Transactions;
using quaridex.SyrotecModels.Models;
using quaridex.SyrotecMasterModels.Models;
using NLog;
using Base = quaridex.SyrotecModels.Models;
using Master = quaridex.SyrotecMasterModels.Models;
using Microsoft.EntityFrameworkCore;

namespace quaridex.DatabaseUpdate.Routines
{
	public class DatabaseUpdateRoutine010407 : IDatabaseUpdateRoutine
	{
		private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

		// ReSharper disable once UnusedAutoPropertyAccessor.Global
		// ReSharper disable once UnusedMember.Global
		public string Version => "01.04.07";

		/// <summary>
		/// No transaction wraps the statements, so columns added before an exception stay in place.
		/// A later run then skips them through the existence checks and carries on with the rest.
		/// </summary>
		public bool ExecuteUpdate()
		{
			try
			{
				Logger.Info("Check ob Spalten erstellt werden müssen.");
				AddColumnsAmadeusXXXDatabase();
				Logger.Info("Check beendet!");

			}
			catch (Exception e)
			{
				Logger.Error(e);
				return false;
			}

			return true;
		}

		private void AddColumnsAmadeusXXXDatabase()
		{
			// The context is opened for orga.organization_number, and it has to match the schema
			// name that ColumnsExists queries, or every check would report the column as missing.
			using (var context = new syrotec_xxx_context(orga.organization_number))
			{
				// Each raw statement may run for up to 300 seconds, which covers ALTER TABLE on
				// large tables rebuilding for a long time.
				context.Database.SetCommandTimeout(300);
				//Eigene der Parameter params wird hinzugefügt
				if (!ColumnsExists("FinanceExtendedInfo", "params", context))
				{
					Logger.Log(LogLevel.Trace, "FinanceExtendedInfo wird der Parameter params hinzugefügt!");
					// With a NULL default, rows that already exist get NULL in the new column.
					context.Database.ExecuteSqlRaw(
						@"ALTER TABLE FinanceExtendedInfo ADD COLUMN params TEXT default NULL;");
				}

				//Eigene der Parameter forreport wird hinzugefügt
				if (!ColumnsExists("SalesArticles", "forreport", context))
				{
					Logger.Log(LogLevel.Trace, "SalesArticles wird der Parameter forreport hinzugefügt!");
					// NOT NULL with DEFAULT 'N' fills every existing row with 'N', so the column
					// can be added to a table that already holds data.
					context.Database.ExecuteSqlRaw(
						"ALTER TABLE SalesArticles ADD COLUMN forreport VARCHAR(1) NOT NULL DEFAULT 'N';");
				}

				//Eigene der Parameter colour wird hinzugefügt
				if (!ColumnsExists("Sites", "colour", context))
				{
					Logger.Log(LogLevel.Trace, "Sites wird der Parameter colour hinzugefügt!");
					context.Database.ExecuteSqlRaw(
						"ALTER TABLE Sites ADD COLUMN colour varchar(64) default 'NOTSET';");
				}

				//Eigene der Parameter selectionbinlist wird hinzugefügt
				if (!ColumnsExists("FinanceTypes", "selectionbinlist", context))
				{
					Logger.Log(LogLevel.Trace, "FinanceTypes wird der Parameter selectionbinlist hinzugefügt!");
					context.Database.ExecuteSqlRaw(
						"ALTER TABLE FinanceTypes ADD COLUMN selectionbinlist LONGTEXT DEFAULT NULL;");
				}

				//Eigene der Parameter vat_level wird hinzugefügt
				if (!ColumnsExists("InhouseCardRoles", "vat_level", context))
				{
					Logger.Log(LogLevel.Trace, "InhouseCardRoles wird der Parameter vat_level hinzugefügt!");
					context.Database.ExecuteSqlRaw(
						"ALTER TABLE InhouseCardRoles ADD COLUMN vat_level int(11) default 0;");
				}

				//Eigene der Parameter guestnumber wird hinzugefügt
				if (!ColumnsExists("TableData", "guestnumber", context))
				{
					Logger.Log(LogLevel.Trace, "TableData wird der Parameter guestnumber hinzugefügt!");
					// Existing rows start with a guest count of 0 rather than NULL.
					context.Database.ExecuteSqlRaw("ALTER TABLE TableData ADD COLUMN guestnumber int(11) default 0;");
				}

				//Eigene der Parameter sort1 wird hinzugefügt
				if (!ColumnsExists("Documents", "sort1", context))
				{
					Logger.Log(LogLevel.Trace, "Documents wird der Parameter sort1 hinzugefügt!");
					context.Database.ExecuteSqlRaw(
						"ALTER TABLE Documents ADD COLUMN sort1 VARCHAR(64) default 'NONE'");
				}

				//Eigene der Parameter sort1alpha wird hinzugefügt
				if (!ColumnsExists("Documents", "sort1alpha", context))
				{
					Logger.Log(LogLevel.Trace, "Documents wird der Parameter sort1alpha hinzugefügt!");
					context.Database.ExecuteSqlRaw(
						"ALTER TABLE Documents ADD COLUMN sort1alpha CHAR(1) default 'N';");
				}

				//Eigene der Parameter sort2 wird hinzugefügt
				if (!ColumnsExists("Documents", "sort2", context))
				{
					Logger.Log(LogLevel.Trace, "Documents wird der Parameter sort2 hinzugefügt!");
					context.Database.ExecuteSqlRaw(
						"ALTER TABLE Documents ADD COLUMN sort2 VARCHAR(64) default 'NONE';");
				}

				//Eigene der Parameter sort2alpha wird hinzugefügt
				if (!ColumnsExists("Documents", "sort2alpha", context))
				{
					Logger.Log(LogLevel.Trace, "Documents wird der Parameter sort2alpha hinzugefügt!");
					context.Database.ExecuteSqlRaw(
						"ALTER TABLE Documents ADD COLUMN sort2alpha CHAR(1) default 'N';");
				}

				//Eigene der Parameter params wird der TableHeaderArchive hinzugefügt
				if (!ColumnsExists("TableHeaderArchive", "params", context))
				{
					Logger.Log(LogLevel.Trace, "TableHeaderArchive wird der Parameter params hinzugefügt!");
					context.Database.ExecuteSqlRaw(
						"ALTER TABLE TableHeaderArchive ADD COLUMN params TEXT default NULL;");
				}

				//Eigene der Parameter istipp wird hinzugefügt
				if (!ColumnsExists("FinanceTypes", "istipp", context))
				{
					Logger.Log(LogLevel.Trace, "FinanceTypes wird der Parameter istipp hinzugefügt!");
					context.Database.ExecuteSqlRaw(
						"ALTER TABLE FinanceTypes ADD COLUMN istipp VARCHAR(1) NOT NULL DEFAULT 'N';");
				}

				//Eigene der Parameter salesarticle_id wird hinzugefügt
				if (!ColumnsExists("FinanceTypes", "salesarticle_id", context))
				{
					Logger.Log(LogLevel.Trace,
						"FinanceTypes wird der Parameter salesarticle_id hinzugefügt!");
					context.Database.ExecuteSqlRaw(
						"ALTER TABLE FinanceTypes ADD COLUMN salesarticle_id INTEGER(11) default 0;");
				}

				//Eigene der Parameter parameter wird hinzugefügt
				if (!ColumnsExists("Guests", "parameter", context))
				{
					Logger.Log(LogLevel.Trace, "Guests wird der Parameter parameter hinzugefügt!");
					context.Database.ExecuteSqlRaw(
						"ALTER TABLE Guests ADD COLUMN parameter longtext;");
				}

				//Eigene der Parameter show_in_webshop wird hinzugefügt
				if (!ColumnsExists("SalesArticles", "show_in_webshop", context))
				{
					Logger.Log(LogLevel.Trace,
						"SalesArticles wird der Parameter show_in_webshop hinzugefügt!");
					context.Database.ExecuteSqlRaw(
						"ALTER TABLE SalesArticles ADD COLUMN show_in_webshop CHAR(1) NOT NULL DEFAULT 'N';");
				}

				//Eigene der Parameter last_updated wird der TableData hinzugefügt
				if (!ColumnsExists("TableData", "last_updated", context))
				{                   
					Logger.Log(LogLevel.Trace, "TableData wird der Parameter last_updated hinzugefügt!");
					// AFTER id places the column right after id. ON UPDATE CURRENT_TIMESTAMP makes
					// MySQL refresh it whenever the row changes, and existing rows get the time of
					// the ALTER.
					context.Database.ExecuteSqlRaw(
						"ALTER TABLE TableData ADD COLUMN last_updated TIMESTAMP DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP AFTER id;");
				}

				//Eigene der Parameter last_updated wird der TableHeaders hinzugefügt
				if (!ColumnsExists("TableHeaders", "last_updated", context))
				{
					Logger.Log(LogLevel.Trace, "TableHeaders wird der Parameter last_updated hinzugefügt!");
					context.Database.ExecuteSqlRaw(
						"ALTER TABLE TableHeaders ADD COLUMN last_updated TIMESTAMP DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP AFTER id;");
				}
			}
		}

		/// <summary>
		/// Opens the context's connection only if it is closed and then leaves it open, so the
		/// following checks and ExecuteSqlRaw calls reuse it. Returns true when INFORMATION_SCHEMA
		/// lists the column for the table.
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
				// Table and column names go in as compared values, not as identifiers, so they are
				// passed as parameters instead of being concatenated into the SQL.
				command.CommandText =
					"SELECT Count(COLUMN_NAME) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_SCHEMA = @schema AND TABLE_NAME = @table AND COLUMN_NAME = @column;";
				// The schema is derived from the organization number; for example, organization
				// number 12 gives "amadeus_12".
				AddParameter(command, "@schema", $"amadeus_{orga.organization_number}");
				AddParameter(command, "@table", table);
				AddParameter(command, "@column", column);
				// The reader is closed before returning because the same connection runs the next
				// command.
				var reader = command.ExecuteReader();
				reader.Read();
				// COUNT always yields exactly one row, so Read succeeds even when the column is
				// absent; a zero means absent.
				int columnExists = reader.GetInt32(0);
				reader.Close();

				return columnExists != 0;
			}
		}

		/// <summary>
		/// Creates parameters through the provider-neutral DbCommand API, so the helper works with
		/// whatever connection the context supplies.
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
