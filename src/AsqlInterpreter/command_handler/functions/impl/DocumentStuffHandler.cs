/*
 * Serves the bill functions of the command interpreter: listing bills, showing a single bill,
 * opening archived bills and reopening a bill. HandleFunction compares the function string with
 * the Function numbers and hands the command and the session to one private method, and that
 * method returns a Result list. The methods share the session as state. ViewDocument,
 * ViewLastDocument and ViewBill put a live header on TableheaderId, while ViewArchiveDocument
 * clears it and sets TableheaderarchiveId instead. OpenDocument then acts on whichever of the two
 * is set, so a reopen needs two calls: first one that selects a document, then the delete
 * function. For a table with no document number yet it removes payments; otherwise it cancels the
 * bill with a credit note and puts a clone on the session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obvidor.jsonmodels;
using quaridex.AmadeusCode;
using quaridex.asql;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.DAL.manager;
using quaridex.enums;
using quaridex.HelperClasses;
using NLog;
using Tasks = System.Threading.Tasks;

namespace quaridex.AsqlInterpreter.command_handler.functions.impl
{
    public partial class DocumentStuffHandler : IFunctionHandler
    {

        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// The only instance, handed out by GetInstance. The class keeps no per-call fields, so
        /// every session shares this one object and all working state lives in the session passed
        /// to each call.
        /// </summary>
        private static readonly DocumentStuffHandler _instance = new DocumentStuffHandler();
        private DocumentStuffHandler() { }
        public static DocumentStuffHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Dispatches on the function number string. BILLREPEAT and BILLREPEAT2 both go to
        /// ViewDocument and differ only in the list cap they pass: 0 lists every bill, 25 stops
        /// after the twenty-fifth.
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            List<global::quaridex.asql.Result> retVal = new List<global::quaridex.asql.Result>();
            global::quaridex.asql.Result result = null;
            if (funcStr.Equals(Function.BILLLAST.Number)) {
                return ViewLastDocument(command, amaSession, funcStr);
            }
            else if (funcStr.Equals(Function.BILLREPEAT.Number))
            {
                return ViewDocument(command, amaSession, funcStr, 0);
            }
            else if (funcStr.Equals(Function.BILLREPEAT2.Number))
            {
                return ViewDocument(command, amaSession, funcStr, 25);
            }
            else if (funcStr.Equals(Function.BILLDELETE.Number))
            {
                return OpenDocument(command, amaSession, funcStr); 
            }
            else if (funcStr.Equals(Function.BILLREOPEN.Number))
            {
                return ViewArchiveDocument(command, amaSession, funcStr);
            }
            else if (funcStr.Equals(Function.BILLREOPENNUMBER.Number))
            {
                return ViewBill(command, amaSession);
            }
            else
            {
                // Any function number not matched above is answered with a single UNKNOWN_OPTION
                // failure.
                result = CheckRights.GetResult(command, CodeDefinition.TERMINAL_NOT_STARTED, Severity.FAIL, Code.UNKNOWN_OPTION, null, null);
                retVal.Add(result);
                return retVal;
            }
        }

        /// <summary>
        /// Finds the waiter's last document number, loads its header with lines and articles, and
        /// makes it the session's current table. It also applies the table's profile to the
        /// session, which ViewDocument does not do.
        /// </summary>
        private List<global::quaridex.asql.Result> ViewLastDocument(Command command, AmadeusSessionDTO amaSession, string funcStr)
        {
            List<global::quaridex.asql.Result> retVal = new List<global::quaridex.asql.Result>();
            global::quaridex.asql.Result result = null;
            int waiterId = (int)amaSession.WaiterId;
            int? waiterteamId = amaSession.Waiter.Waiterteam1Id;
            // The null-conditional leaves documentNr null when no last document exists, and IsNull
            // then reports FUNC_NO_BUSINESS_FOUND.
            int? documentNr = DAL.daos.impl.TableHeaderDAO.GetInstance().ReadLastDocument(waiterId, waiterteamId, true)?.Document;
            if ((result = CheckRights.IsNull(command, documentNr, CodeDefinition.FUNC_NO_BUSINESS_FOUND)) != null)
            {
                retVal.Add(result);
                return retVal;
            }

            // Looks headers up by document number alone. Only the first match is used below.
            List<TableHeaderDTO> tables = DAL.daos.impl.TableHeaderDAO.GetInstance().ReadHeaderFromTypeNumberDocumentWaiter(null, null, (int)documentNr, null, "Tabledatas", "Tabledatas.Salesarticle");

            if ((result = CheckRights.IsZero(command, CodeDefinition.FUNCTION_NO_DOCUMENT, tables.Count, null, funcStr, "syntax")) != null)
            {
                retVal.Add(result);
                return retVal;
            }

            TableHeaderDTO table = tables.First<TableHeaderDTO>();
            // A bill that has already been cancelled is refused here, so the session never points
            // at it.
            if (table.AccountingType.Equals(AccountingType.CANCELEDBILL.ToString()))
            {
                result = CheckRights.GetResult(command, CodeDefinition.FUNCTION_NO_DOCUMENT, Severity.FAIL, Code.NOTPOSSIBLE, null, funcStr, "syntax");
                retVal.Add(result);
                return retVal;
            }

            // The id and the navigation property are set together so that later calls reading
            // either one see the same table.
            amaSession.TableheaderId = table.Id;
            amaSession.Tableheader = table;
            TableProfileManager.GetInstance().SetAmadeusSessionTableProfile(amaSession, table);
            JsonSection jSection = JsonSectionCreate.TableDetail(table, null);
            result = CheckRights.GetResult(command, CodeDefinition.FUNCTION_EXECUTED, Severity.INFO, Code.SUCCESS, new Object[] { funcStr }, funcStr, "okay", jSection);

            retVal.Add(result);
            return retVal;
        }

        /// <summary>
        /// With no p1 it returns a pick list of bills; with p1 it opens the bill whose document
        /// number p1 holds. maxSize only limits the list: null or zero means no limit.
        /// </summary>
        private List<global::quaridex.asql.Result> ViewDocument(Command command, AmadeusSessionDTO amaSession, string funcStr, int? maxSize)
        {
            var retVal = new List<global::quaridex.asql.Result>();
            global::quaridex.asql.Result result = null;
            if (command.parameters.ContainsKey("p1") == false)
            {
                List<Function> list = new List<Function>();

                // On a protected station only the session waiter's documents are read; on other
                // stations every waiter's documents are read.
                var documents = TableHeaderDAO.GetInstance().ReadDocuments(AmadeusSessionManager.GetInstance().IsProtectedStation(amaSession) ? amaSession.WaiterId : null, null, null, null);

                if ((result = CheckRights.IsZero(command, CodeDefinition.FUNCTION_INVALID_TABLE, documents.Count, null, funcStr, "syntax")) != null)
                {
                    retVal.Add(result);
                    return retVal;
                }
                int count = 0;
                foreach (var doc in documents)
                {
                    // Only headers of type BILL with a positive document number become entries.
                    // Each entry's command is funcStr plus the number, so picking it calls this
                    // method again with p1 set. For example, document 17 on table 4 is shown as
                    // "17: T4 " followed by the amount, ",- " and the date.
                    if (doc.AccountingType.Equals(AccountingType.BILL.ToString()))
                    {
                        if (doc.Document > 0)
                        {
                            string amount = MathImpl.Convert(doc.Balance).ToString() ?? "";
                            list.Add(new Function(funcStr + " " + doc.Document, doc.Document + ": T" + doc.TableNumber + " " + amount + ",- " + doc.DocumentDate, null));
                            count++;
                        }
                        // The cap is checked only after a BILL header. With maxSize 25, the loop
                        // ends right after the twenty-fifth listed entry. With 0, the maxSize>0
                        // test fails and the loop runs to the end.
                        if (maxSize!= null && maxSize>0 && count >= maxSize)
                        {
                            break;
                        }
                    }
                }

                JsonSection jSection = JsonSectionCreate.FunctionList(list);
                result = CheckRights.GetResult(command, CodeDefinition.FUNCTION_EXECUTED, Severity.INFO, Code.SUCCESS, new Object[] { funcStr }, funcStr, "okay", jSection);
                retVal.Add(result);
                return retVal;
            }

            // A p1 that is not an integer is answered as an invalid table, before any read.
            if (int.TryParse((string)command.parameters["p1"], out int nbr) == false)
            {
                result = CheckRights.GetResult(command, CodeDefinition.FUNCTION_INVALID_TABLE, Severity.FAIL, Code.INVALID_TABLE, null, funcStr, "syntax");
                retVal.Add(result);
                return retVal;
            }

            // Tabledatas and their sales articles are loaded eagerly because the detail section
            // shows the bill lines. A cancelled bill is found too, so that a reopen refuses it.
            List<TableHeaderDTO> tables = DAL.daos.impl.TableHeaderDAO.GetInstance().ReadHeaderFromTypeNumberDocumentWaiter(null, null, nbr, null, "Tabledatas", "Tabledatas.Salesarticle");

            if ((result = CheckRights.IsZero(command, CodeDefinition.FUNCTION_INVALID_TABLE, tables.Count, null, funcStr, "syntax")) != null)
            {
                retVal.Add(result);
                return retVal;
            }

            // Several headers can share a document number; the first one returned becomes the
            // session's table.
            TableHeaderDTO table = tables.First<TableHeaderDTO>();

            amaSession.TableheaderId = table.Id;
            amaSession.Tableheader = table;

            // The session is written back so that a following OpenDocument call finds this header
            // through TableheaderId.
            AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);
            JsonSection jSection2 = JsonSectionCreate.TableDetail(table, null);
            result = CheckRights.GetResult(command, CodeDefinition.FUNCTION_EXECUTED, Severity.INFO, Code.SUCCESS, new Object[] { funcStr }, funcStr, "okay", jSection2);

            retVal.Add(result);
            return retVal;
        }

        /// <summary>
        /// Reopens the document on the session. A live table with no document number only loses its
        /// removable payments. A billed or archived document gets a credit note, is marked
        /// CANCELEDBILL, and a clone of it becomes the session's new live table.
        /// </summary>
        private List<global::quaridex.asql.Result> OpenDocument(Command command, AmadeusSessionDTO amaSession, string funcStr)
        {
            List<global::quaridex.asql.Result> retVal = new List<global::quaridex.asql.Result>();
            global::quaridex.asql.Result result;
            // Without a live or archived selection there is nothing to reopen.
            if (amaSession.TableheaderId == null && amaSession.TableheaderarchiveId == null)
            {
                result = CheckRights.GetResult(command, CodeDefinition.FUNCTION_INVALID_TABLE, Severity.FAIL, Code.INVALID_TABLE, null, funcStr, "syntax");
                retVal.Add(result);
                return retVal;
            }
            int waiterId = (int)amaSession.WaiterId;
            int? waiterteamId = amaSession.Waiter.Waiterteam1Id;

            // The finance type chain down to the service provider is loaded eagerly, because
            // RemoveAmadeusPayments and IsAllowed2RemovePayments walk it for every line.
            TableHeaderDTO currentTableHeader = amaSession.TableheaderId == null ? null : TableHeaderDAO.GetInstance().ReadById(amaSession.TableheaderId.Value, "Tabledatas", "Tabledatas.Salesarticle", "Tabledatas.WaiterNavigation", "Tabledatas.Financetype", "Tabledatas.Financetype.Financecategory", "Tabledatas.Financetype.Financialserviceproviderassociations", "Tabledatas.Financetype.Financialserviceproviderassociations.Financialserviceprovider");
            // Compared with the current header to pick the permission. Reopening the waiter's own
            // last document needs WR_REOPEN_LASTDOCUMENT, and any other document needs
            // WR_REOPEN_DOCUMENT. An archived selection always falls to the second, because
            // currentTableHeader is still null here.
            int? documentNr = DAL.daos.impl.TableHeaderDAO.GetInstance().ReadLastDocument(waiterId, waiterteamId, false)?.Document;

            //check rights
            if (currentTableHeader != null && currentTableHeader.Document > 0 && documentNr != null && currentTableHeader.Document == documentNr)
            {
                if ((result = CheckRights.HasSessionParam(command, amaSession, CodeDefinition.FUNCTION_NO_PERMISSION, ParameterDefinition.WaiterRolePermissions.WR_REOPEN_LASTDOCUMENT.ToString(), null, funcStr, "syntax")) != null)
                {
                    retVal.Add(result);
                    return retVal;
                }
            } else if((result = CheckRights.HasSessionParam(command, amaSession, CodeDefinition.FUNCTION_NO_PERMISSION, ParameterDefinition.WaiterRolePermissions.WR_REOPEN_DOCUMENT.ToString(), null, funcStr, "syntax"))!=null)
            {
                retVal.Add(result);
                return retVal;
            }

            bool fromArchive = false;
            // An archived bill is turned into a TableHeaderDTO, so the checks and the credit-note
            // steps below work on one type. fromArchive keeps such a header out of the
            // payment-only branch.
            if (currentTableHeader == null && amaSession.TableheaderarchiveId != null)
            {
                TableHeaderArchiveDTO archiveTable = TableHeaderArchiveDAO.GetInstance().ReadById((long)amaSession.TableheaderarchiveId, "Tabledataarchives", "Tabledataarchives.Salesarticle", "Tabledataarchives.WaiterNavigation", "Tabledataarchives.Financetype", "Tabledataarchives.Financetype.Financecategory", "Tabledataarchives.Financetype.Financialserviceproviderassociations", "Tabledataarchives.Financetype.Financialserviceproviderassociations.Financialserviceprovider");
                currentTableHeader = TableHeaderManager.GetInstance().GetDummyFromArchive(archiveTable);
                fromArchive = true;
            }
            if (currentTableHeader != null)
            {
                if ((result = CheckRightsToOpenDocument(command, amaSession, currentTableHeader, funcStr))!=null)
                {
                    retVal.Add(result);
                    return retVal;
                }



                // Document 0 means the live table has not been billed. Only payments are removed
                // then, and only if the session may cancel payments. No credit note is written and
                // the session is not changed.
                if (!fromArchive && currentTableHeader.Document == 0)
                {
                    if ((result = CheckRights.IsCancelPaymentsAllowed(command, amaSession, funcStr))!=null)
                    {
                        retVal.Add(result);
                        return retVal;
                    }
                    retVal.Add(RemoveAmadeusPayments(command, amaSession, currentTableHeader, funcStr));
                    return retVal;
                }

                // The credit note is built and saved while the header still has its original
                // accounting type. The type is switched to CANCELEDBILL only afterwards.
                TableHeaderDTO creditNote = TableHeaderManager.GetInstance().CreateCreditNote(amaSession, currentTableHeader);
                TableHeaderDAO.GetInstance().CreateUpdate(creditNote);
                currentTableHeader.AccountingType = AccountingType.CANCELEDBILL.ToString();
                TableHeaderDAO.GetInstance().CreateUpdate(currentTableHeader);
                // The clone is built from the header after it was marked cancelled. The id
                // returned by saving the clone becomes the session's live table.
                TableHeaderDTO newTable = TableHeaderManager.GetInstance().CloneTable(amaSession, currentTableHeader);

                amaSession.TableheaderId = TableHeaderDAO.GetInstance().CreateUpdate(newTable);
                // The bill is cancelled now: an archived one is no longer selected, or 212 would
                // credit it again once no live table is on the session.
                amaSession.TableheaderarchiveId = null;

                AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);
            }
            // The detail section is built from currentTableHeader, which after a reopen is the
            // cancelled original rather than the clone now on the session.
            JsonSection jSection2 = JsonSectionCreate.TableDetail(currentTableHeader, null);
            result = CheckRights.GetResult(command, CodeDefinition.FUNCTION_EXECUTED, Severity.INFO, Code.SUCCESS, new Object[] { funcStr }, funcStr, "okay", jSection2);

            retVal.Add(result);
            return retVal;
        }

        /// <summary>
        /// Works in stages. CheckParamViewArchiveDocument answers every call that lacks a complete
        /// date, closing number and document number. Only when all three are present does this
        /// method open the archived bill.
        /// </summary>
        private List<global::quaridex.asql.Result> ViewArchiveDocument(Command command, AmadeusSessionDTO amaSession, string funcStr)
        {
            List<global::quaridex.asql.Result> retVal = new List<global::quaridex.asql.Result>();
            // A non-null list is already the full reply, either a menu, a failure or a live bill
            // listing, and is passed on unchanged.
            List<global::quaridex.asql.Result> pResult = CheckParamViewArchiveDocument(command, amaSession, funcStr);
            if (pResult != null)
            {
                return pResult;
            }

            global::quaridex.asql.Result result;
            // CheckParamViewArchiveDocument has accepted all three parameters by now; they are
            // parsed again here to get their values.
            if (DateTime.TryParse((string)command.parameters["p1"], out DateTime date) == false || Int32.TryParse((string)command.parameters["p2"], out int clDay) == false || Int32.TryParse((string)command.parameters["p3"], out int nbr) == false)
            {
                result = CheckRights.GetResult(command, CodeDefinition.FUNC_NO_BUSINESS_FOUND, Severity.INFO, Code.SUCCESS, new Object[] { funcStr }, funcStr, "okay");
                retVal.Add(result);
                return retVal;
            }

            // The archive lookup is narrowed by the business date and the closing number, as well
            // as the document number.
            var tables = TableHeaderArchiveDAO.GetInstance().ReadHeaderFromTypeNumberDocumentWaiter(null, null, nbr, null, date, clDay, "Tabledataarchives", "Tabledataarchives.Salesarticle");

            if ((result = CheckRights.IsZero(command, CodeDefinition.FUNCTION_INVALID_TABLE, tables.Count, null, funcStr, "syntax")) != null)
            {
                retVal.Add(result);
                return retVal;
            }

            //Close last opened document
            List<TableHeaderDTO> tablesToOpen = new List<TableHeaderDTO>();
            // A live table still open on the session is finalized before the archive selection
            // replaces it.
            if (amaSession.TableheaderId != null)
            {
                tablesToOpen.Add(amaSession.Tableheader);
                BookingManagerImpl.GetInstance().FinalizeBookings(amaSession, tablesToOpen, false, true);
            }

            //Open Archive Document
            TableHeaderArchiveDTO archiveTable = tables.First<TableHeaderArchiveDTO>();

            // Clearing TableheaderId is what makes OpenDocument take its archive branch for this
            // selection.
            amaSession.TableheaderId = null;
            amaSession.TableheaderarchiveId = archiveTable.Id;
            AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);
            // The reply shows the archived bill through the same dummy conversion that
            // OpenDocument uses.
            JsonSection jSection = JsonSectionCreate.TableDetail(TableHeaderManager.GetInstance().GetDummyFromArchive(archiveTable), null);
            result = CheckRights.GetResult(command, CodeDefinition.FUNC_DOCUMENT_OPENED, Severity.INFO, Code.SUCCESS, new Object[] { funcStr }, funcStr, "okay", jSection);

            retVal.Add(result);
            return retVal;

        }



        /// <summary>
        /// Opens the bill numbered p1 as the session's document, as ViewDocument does for a chosen
        /// entry, so that it can be reopened afterwards.
        /// </summary>
        private List<global::quaridex.asql.Result> ViewBill(Command command, AmadeusSessionDTO amaSession)
        {
            string funcStr = Function.BILLREOPENNUMBER.Number;
            int? nbr = FunctionReply.IntParam(command, "p1");
            // The read is filtered to type BILL. A cancelled bill or a credit note with that
            // number therefore gives INVALID_TABLE here, unlike ViewDocument, which finds it. A
            // missing, zero or negative p1 fails without any read.
            TableHeaderDTO table = nbr == null || nbr <= 0 ? null : TableHeaderDAO.GetInstance().ReadHeaderFromTypeNumberDocumentWaiter(AccountingType.BILL.ToString(), null, nbr.Value, null, "Tabledatas", "Tabledatas.Salesarticle").FirstOrDefault();
            if (table == null)
            {
                return FunctionReply.Fail(command, CodeDefinition.FUNCTION_INVALID_TABLE, Code.INVALID_TABLE, funcStr);
            }
            amaSession.TableheaderId = table.Id;
            amaSession.Tableheader = table;
            AmadeusSessionDAO.GetInstance().CreateUpdate(amaSession);
            return FunctionReply.One(command, CodeDefinition.FUNC_DOCUMENT_OPENED, Severity.INFO, Code.SUCCESS, funcStr, JsonSectionCreate.TableDetail(table, null));
        }

        /// <summary>
        /// Removes the table's payments, but first checks every payment line. If any finance type
        /// has a provider that is not APOS, the method fails and nothing is removed.
        /// </summary>
        private global::quaridex.asql.Result RemoveAmadeusPayments(Command command, AmadeusSessionDTO amaSession, TableHeaderDTO table, string functNbr)
        {
            List<TableDataDTO> paymentsToRemove = new List<TableDataDTO>();
            // Removal waits until the loop is finished, so table.Tabledatas is only read while it
            // is being enumerated.
            foreach (TableDataDTO tableData in table.Tabledatas)
            {
                if (tableData.IsPayment())
                {
                    //Allowed only of fintype ist not a card fintype
                    bool isCardFintype = false;
                    foreach (FinancialServiceProviderAssociationDTO fspa in tableData.Financetype.Financialserviceproviderassociations)
                    {
                        // Any provider on the finance type that is not APOS marks it as a card
                        // type. One such provider is enough to stop the whole removal: payments
                        // are only removed after the loop, so none is removed then.
                        if (!fspa.Financialserviceprovider.Type.Equals(FinancialServiceProviderType.APOS.ToString()))
                        {
                            isCardFintype = true;
                        }
                    }
                    if (isCardFintype)
                    {
                        return CheckRights.GetResult(command, CodeDefinition.FINANCE_DELETE_NOT_ALLOWED, Severity.FAIL, Code.NOT_ALLOWED, new Object[] { tableData.Financetype.Name }, functNbr, "syntax");
                    }

                    // Only lines without a ReferenceId are considered, and each one's referencing
                    // lines are counted. For example, payment Id 7 with two lines whose
                    // ReferenceId is 7 gives count 2 and is removed. With exactly one such line,
                    // count is 1 and the payment stays. With none, it is removed.
                    if (tableData.ReferenceId == null)
                    {
                        //search if there are Vauchers to this payment
                        int count = 0;
                        foreach (TableDataDTO td in table.Tabledatas)
                        {
                            if (td.ReferenceId != null)
                            {
                                if (td.ReferenceId == tableData.Id)
                                {
                                    count++;
                                }
                            }
                        }

                        // Each queued removal also resets the guest counts of adults, kids and
                        // infants to 0.
                        if (count != 1)
                        {
                            table.NumberAdults = 0;
                            table.NumberKids = 0;
                            table.NumberInfants = 0;

                            paymentsToRemove.Add(tableData);
                        }
                    }
                }

            }
            // Each queued payment is removed through TableDataManager with the session and the
            // table.
            foreach (TableDataDTO payment in paymentsToRemove)
            {
                TableDataManager.GetInstance().RemovePayment(payment, amaSession, table);
            }
            return CheckRights.GetResult(command, CodeDefinition.FUNCTION_EXECUTED, Severity.INFO, Code.SUCCESS, new object[] { functNbr }, functNbr, "okay");

        }

        /// <summary>
        /// Returns null when the document may be reopened, otherwise the first failing reason. The
        /// checks run in order: cancelled bill or credit note, then payments booked by another
        /// waiter, then vouchers.
        /// </summary>
        private global::quaridex.asql.Result CheckRightsToOpenDocument(Command command, AmadeusSessionDTO amaSession, TableHeaderDTO table, string funcStr)
        {
            if (table.AccountingType.Equals(AccountingType.CANCELEDBILL.ToString()) || table.AccountingType.Equals(AccountingType.CREDITNOTE.ToString()))
            {
                return CheckRights.GetResult(command, CodeDefinition.FUNCTION_NO_PERMISSION, Severity.FAIL, Code.NOT_ALLOWED, null, funcStr, "syntax");
            }

            // wn and ftn are set only when the check fails. They fill the message with the finance
            // type name and the waiter's name.
            if (!IsAllowed2RemovePayments(amaSession, table, out var wn, out var ftn))
            {
                return CheckRights.GetResult(command, CodeDefinition.FINANCE_DELETE_WAITER, Severity.FAIL, Code.NOT_ALLOWED, new Object[] { ftn, wn }, funcStr, "syntax");
            }
            if (ContainsVoucher(table))
            {
                return CheckRights.GetResult(command, CodeDefinition.FINANCE_DELETE_VOCHER, Severity.FAIL, Code.NOT_ALLOWED, null, funcStr, "syntax");
            }

            return null;
        }

        /// <summary>
        /// Returns the reply for every incomplete stage, or null once p1 is a date and p2 and p3
        /// are integers. Each listed entry carries the command for the next stage, so the client
        /// fills in one parameter per call.
        /// </summary>
        private List<global::quaridex.asql.Result> CheckParamViewArchiveDocument(Command command, AmadeusSessionDTO amaSession, string funcStr)
        {
            List<global::quaridex.asql.Result> retVal = new List<global::quaridex.asql.Result>();
            global::quaridex.asql.Result result;
            // With no p1, a menu is offered: one entry for function 211, then entries for the
            // business date, one day before it, two days before it, and one for free date entry.
            // If the business date is D, the three fixed entries carry D, D minus one day and D
            // minus two days, each formatted yyyy-MM-dd.
            if (command.parameters.ContainsKey("p1") == false)
            {
                //Last 3 Business Dates
                DateTime dNow = orga.businessdate.Value;
                List<Function> funcs = new List<Function>
                {
                    new Function("211","Rechnungen Tagesspeicher","211 #INPUT")
                };
                funcs.Add(new Function("213 0", "Rechnungsaufruf aktuelles Geschäftsdatum", "213 " + dNow.ToString("yyyy-MM-dd")));
                dNow = dNow.AddDays(-1);
                funcs.Add(new Function("213 1", "Rechnungsaufruf Gestern", "213 " + dNow.ToString("yyyy-MM-dd")));
                dNow = dNow.AddDays(-1);
                funcs.Add(new Function("213 2", "Rechnungsaufruf Vorgestern", "213 " + dNow.ToString("yyyy-MM-dd")));
                funcs.Add(new Function("213 4", "Rechnungsaufruf Datumseingabe", "213 #DATE"));

                JsonSection jSection = JsonSectionCreate.FunctionList(funcs);
                result = CheckRights.GetResult(command, CodeDefinition.FUNC_DOCUMENTS_LISTED, Severity.INFO, Code.SUCCESS, new Object[] { funcStr }, funcStr, "okay", jSection);
                retVal.Add(result);
                return retVal;
            }
            // A p1 that is not a date falls back to the unlimited live bill list of ViewDocument,
            // under this function's string.
            if (DateTime.TryParse((string)command.parameters["p1"], out DateTime date) == false)
            {
                return ViewDocument(command, amaSession, funcStr, 0);
            }

            // With a date but no p2, every closing number recorded for that date becomes an entry,
            // for example "213 <day> 3" for closing 3. A date with no closings gives
            // FUNC_NO_BUSINESS_FOUND.
            if (command.parameters.ContainsKey("p2") == false)
            {
                List<int> cls = TableHeaderArchiveDAO.GetInstance().GetZcountsFromDate(date);
                if (cls.Count == 0)
                {
                    result = CheckRights.GetResult(command, CodeDefinition.FUNC_NO_BUSINESS_FOUND, Severity.INFO, Code.SUCCESS, new Object[] { funcStr }, funcStr, "okay");
                    retVal.Add(result);
                    return retVal;
                }
                string day = date.ToString("yyyy-MM-dd");
                List<Function> funcs = new List<Function>();

                foreach (int cl2 in cls)
                {
                    funcs.Add(new Function("213 " + day + " " + cl2.ToString(), day + " Abschluss " + cl2.ToString()));
                }
                JsonSection jSection = JsonSectionCreate.FunctionList(funcs);
                result = CheckRights.GetResult(command, CodeDefinition.FUNC_DOCUMENTS_LISTED, Severity.INFO, Code.SUCCESS, new Object[] { funcStr }, funcStr, "okay", jSection);
                retVal.Add(result);
                return retVal;
            }
            else if (Int32.TryParse((string)command.parameters["p2"], out int clDay) == false)
            {
                result = CheckRights.GetResult(command, CodeDefinition.FUNC_NO_BUSINESS_FOUND, Severity.INFO, Code.SUCCESS, new Object[] { funcStr }, funcStr, "okay");
                retVal.Add(result);
                return retVal;
            }
            else if (command.parameters.ContainsKey("p3") == false)
            {
                //Anzahl Vorgänge ermiiteln
                var tables = TableHeaderArchiveDAO.GetInstance().ReadArchiveDocuments(null, null, date, clDay);

                // With a date and closing but no p3, the archived bills of that closing are
                // listed. As in ViewDocument, only BILL headers with a positive document number
                // get an entry, but this list has no cap.
                if ((result = CheckRights.IsZero(command, CodeDefinition.FUNCTION_INVALID_TABLE, tables.Count, null, funcStr, "syntax")) != null)
                {
                    retVal.Add(result);
                    return retVal;
                }

                List<Function> funcs = new List<Function>();
                foreach (var t in tables)
                {
                    if (t.AccountingType.Equals(AccountingType.BILL.ToString()))
                    {
                        if (t.Document > 0)
                        {
                            string amount = MathImpl.Convert(t.Balance).ToString() ?? "";
                            // The entry command repeats the date and closing number, so choosing
                            // it supplies all three parameters at once.
                            funcs.Add(new Function(funcStr + " " + date.ToString("yyyy-MM-dd") + " " + clDay + " " + t.Document, t.Document + ": T" + t.TableNumber + " " + amount + ",- " + t.DocumentDate));
                        }
                    }
                }

                JsonSection jSection = JsonSectionCreate.FunctionList(funcs);
                result = CheckRights.GetResult(command, CodeDefinition.FUNC_DOCUMENTS_LISTED, Severity.INFO, Code.SUCCESS, new Object[] { funcStr }, funcStr, "okay", jSection);
                retVal.Add(result);
                return retVal;
            }
            else if (Int32.TryParse((string)command.parameters["p3"], out int nbr) == false)
            {
                result = CheckRights.GetResult(command, CodeDefinition.FUNC_NO_BUSINESS_FOUND, Severity.INFO, Code.SUCCESS, new Object[] { funcStr }, funcStr, "okay");
                retVal.Add(result);
                return retVal;
            }
            // Null tells ViewArchiveDocument that every parameter is present and valid.
            return null;
        }

        /// <summary>
        /// Returns false when a relevant line was booked by a different waiter. The check is
        /// skipped completely, and true returned, on a protected station or when the session has a
        /// master waiter.
        /// </summary>
        private bool IsAllowed2RemovePayments(AmadeusSessionDTO amaSession, TableHeaderDTO table, out string waiterName, out string financeTypeName)
        {
            //Station ist no kassensperre
            if (!AmadeusSessionManager.GetInstance().IsProtectedStation(amaSession))
            {
                //TableHeader ist not a masterwaitertable
                if (amaSession.MasterwaiterId == null)
                {
                    //Check of Tabledatas has means not allowed to switch user
                    foreach (TableDataDTO tdata in table.Tabledatas)
                    {
                        //is the Tabledata no captivesupply or voucher
                        if (tdata.CaptiveSupplyFintypeId == null && tdata.ArticleId == 0)
                        {
                            //check if Financetype is a cashtype
                            String cType = tdata.Financetype.Category.Cattype;
                            // Lines with a captive-supply finance type or a non-zero ArticleId are
                            // skipped. Lines in the CASH or NONCASH categories count, and so do
                            // STATISTICS lines except finance types 22 and 23.
                            if (cType.Equals(FinanceCategoryType.CASH.ToString()) || cType.Equals(FinanceCategoryType.NONCASH.ToString()) || (cType.Equals(FinanceCategoryType.STATISTICS.ToString()) && tdata.Financetype.Number != 22 && tdata.Financetype.Number != 23))
                            {
                                // Waiters are compared by number. For example, if the session
                                // waiter is number 5 and a counted line was booked by waiter 8,
                                // the result is false, with waiter 8's name and that line's
                                // finance type name.
                                if (tdata.Waiter.Number != amaSession.Waiter.Number)
                                {
                                    waiterName = tdata.Waiter.Name;
                                    financeTypeName = tdata.Financetype.Name;
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            // Both out parameters must be assigned on every return, so the allowed path sets them
            // to null.
            waiterName = null;
            financeTypeName = null;
            return true;
        }

        /// <summary>
        /// True as soon as one line is a voucher, according to TableDataManager, or has a finance
        /// type that FinanceTypeManager reports as a local voucher. A null table gives false.
        /// </summary>
        private bool ContainsVoucher(TableHeaderDTO table)
        {
            if (table != null)
            {
                foreach (var td in table.Tabledatas)
                {
                    if (TableDataManager.GetInstance().IsVoucher(td) || FinanceTypeManager.GetInstance().IsLocalVoucher(td.Financetype))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
