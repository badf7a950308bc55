/*
 * Calls FUNCTION handlers directly against a prepared database for organisation 7 and checks both
 * the code each returns and the rows it leaves behind. xUnit runs the constructor anew for every
 * test, creating a fresh waiter, a session on a random terminal and an open table, so tests do not
 * share a table or waiter. Random numbers keep inserted articles, debitors, vouchers and teams
 * apart across runs. Book writes sale or payment rows through BookingManagerImpl, and Run and Call
 * wrap parameters as p1, p2, … in an OPEN FUNCTION Command and expect exactly one Result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obvidor.jsonmodels;
using quaridex.AmadeusCode;
using quaridex.asql;
using quaridex.AsqlInterpreter.command_handler.functions;
using quaridex.AsqlInterpreter.command_handler.functions.impl;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.enums;
using quaridex.HelperClasses;
using Xunit;

namespace quaridex.Tests
{
    /// <summary>The FUNCTION handlers on the MariaDB that db/setup.sh prepares (organisation 7).</summary>
    [Collection("database")]
    public class FunctionHandlerTests
    {
        /// <summary>
        /// One static generator serves every test; the database collection runs these tests one at
        /// a time, so it is not used concurrently.
        /// </summary>
        private static readonly Random Rnd = new Random();
        private readonly AmadeusSessionDTO session;
        private readonly WaiterDTO waiter;
        private readonly TableHeaderDTO table;

        public FunctionHandlerTests()
        {
            // Global state, set before the first DAO or manager call; the records below are
            // created with OrganizationId -7.
            orga.organization_number = 7;
            waiter = NewWaiter();
            session = new AmadeusSessionDTO { OrganizationId = -7, TerminalId = Rnd.Next(1000, 100000), WaiterId = waiter.Id, IsOpen = "Y" };
            // The session is stored and then read back by its returned id with WaiterNavigation
            // loaded, so it carries its Id and waiter navigation into the handlers.
            session = SyrotecSessionDAO.GetInstance().ReadById(SyrotecSessionDAO.GetInstance().CreateUpdate(session).Value, "WaiterNavigation");
            table = BookingManagerImpl.GetInstance().OpenTable(Number(), session, true);
            // Pointing the session at the new table makes every function in a test act on that
            // table unless a test switches it.
            session.TableheaderId = table.Id;
        }

        private static string Number() => Rnd.Next(100000, 999999).ToString();

        private static WaiterDTO NewWaiter()
        {
            // Number and PersonId are random, so repeated runs do not reuse them.
            var w = new WaiterDTO { OrganizationId = -7, Number = Rnd.Next(100000, int.MaxValue), Name = "handler test", IsActive = "Y", Master = "N", PersonId = Rnd.Next(100000, int.MaxValue) };
            // CreateUpdate returns a nullable id; reading Value throws if no id came back.
            w.Id = (int)WaiterDAO.GetInstance().CreateUpdate(w).Value;
            return w;
        }

        /// <summary>A sale, or with a finance type a payment (article 0) of that type.</summary>
        private TableDataDTO Book(TableHeaderDTO on, long balance, string onHold = "N", int financeType = 1)
        {
            // A new article is created on every call, even for payments, which then book article 0
            // instead of it.
            var article = new SalesArticleDTO { OrganizationId = -7, Number = Rnd.Next(100000, int.MaxValue), Name = "handler test", Type = "MAIN", IsActive = "Y" };
            article.Id = (int)SalesArticleDAO.GetInstance().CreateUpdate(article).Value;
            TableDataDTO td = BookingManagerImpl.GetInstance().PrepareBooking(on, session);
            td.ArticleId = financeType == 1 ? article.Id : 0;
            td.Articlename = article.Name;
            td.FinancetypeId = financeType;
            td.Count = 1;
            // Balance and unit price are equal because Count is 1; the bill-delete tests pass
            // negative balances with a payment finance type.
            td.Balance = balance;
            td.PricePerUnit = balance;
            td.Bookdatetime = DateTime.Now;
            td.Printed = "N";
            td.PrintOnhold = onHold;
            td.EventNumber = 0;
            // The stored id is kept on the row so tests can read it back or refer to it.
            td.Id = BookingManagerImpl.GetInstance().StoreBooking(td).Value;
            return td;
        }

        private string Run(IFunctionHandler handler, string func, params string[] ps) => Call(session, handler, func, ps).amadeusCode;

        private static Result Call(AmadeusSessionDTO on, IFunctionHandler handler, string func, params string[] ps)
        {
            var parameters = new Dictionary<string, object>();
            // Parameters are numbered from 1: Run(handler, "613", "4") gives p1 = "4".
            for (int i = 0; i < ps.Length; i++) parameters.Add("p" + (i + 1), ps[i]);
            var command = new Command(Actions.OPEN, Subjects.FUNCTION, func, parameters, on.TerminalId.ToString());
            // Single throws unless the handler returns exactly one result.
            return handler.HandleFunction(on, command, func).Single();
        }

        /// <summary>
        /// Re-reads the table so assertions see what the handlers stored, not the object built in
        /// the constructor.
        /// </summary>
        private TableHeaderDTO Stored() => TableHeaderDAO.GetInstance().ReadById(table.Id);

        [Fact]
        public void GuestNumbersAreSetOnTheTable()
        {
            // 613, 614 and 615 set adults, kids and infants from p1; the non-number "x" is
            // rejected and leaves the stored counts at 4, 2 and 1.
            Assert.Equal(CodeDefinition.FUNCTION_EXECUTED.ToString(), Run(GuestNumberHandler.GetInstance(), "613", "4"));
            Run(GuestNumberHandler.GetInstance(), "614", "2");
            Run(GuestNumberHandler.GetInstance(), "615", "1");
            Assert.Equal(CodeDefinition.NUMBER_INVALID.ToString(), Run(GuestNumberHandler.GetInstance(), "613", "x"));
            TableHeaderDTO t = Stored();
            Assert.Equal((4, 2, 1), (t.NumberAdults.Value, t.NumberKids.Value, t.NumberInfants.Value));
        }

        [Fact]
        public void APagerIsAssignedOnceAmongOpenTablesAndRemoved()
        {
            int pager = Rnd.Next(1000, 1000000);
            Assert.Equal(CodeDefinition.FUNCTION_EXECUTED.ToString(), Run(PagerStuffHandler.GetInstance(), "27", pager.ToString()));
            Assert.Equal(pager, Stored().PagerNumber);
            // A second pager on the same table is refused whatever its number.
            Assert.Equal(CodeDefinition.PAGERNUMBER_ALREADY_SET.ToString(), Run(PagerStuffHandler.GetInstance(), "27", "5"));
            // On a newly opened table the same pager is refused, because the first table still
            // holds it.
            session.TableheaderId = BookingManagerImpl.GetInstance().OpenTable(Number(), session, true).Id;
            Assert.Equal(CodeDefinition.PAGERNUMBER_ALREADY_SET_OTHER_TABLE.ToString(), Run(PagerStuffHandler.GetInstance(), "27", pager.ToString()));
            // Back on the first table, 28 removes the pager without any parameter.
            session.TableheaderId = table.Id;
            Assert.Equal(CodeDefinition.FUNCTION_EXECUTED.ToString(), Run(PagerStuffHandler.GetInstance(), "28"));
            Assert.Null(Stored().PagerNumber);
        }

        [Fact]
        public void ADebitorIsCreatedFoundAssignedOnceAndUnassigned()
        {
            string number = Rnd.Next(100000, int.MaxValue).ToString(), name = "Debitor" + number;
            // 616 creates a debitor from number and name, 610 searches by name, 611 assigns by
            // number and 612 unassigns.
            Assert.Equal(CodeDefinition.FUNCTION_EXECUTED.ToString(), Run(DebitorHandler.GetInstance(), "616", number, name));
            Assert.Equal(CodeDefinition.FUNCTIONS_LISTED.ToString(), Run(DebitorHandler.GetInstance(), "610", name));
            Assert.Equal(CodeDefinition.DEBITOR_ASSIGN_OK.ToString(), Run(DebitorHandler.GetInstance(), "611", number));
            Assert.Equal(name, Stored().DebitorText);
            // Assigning again while a debitor is already set gives its own code.
            Assert.Equal(CodeDefinition.DEBITOR_ASSIGN_ALREADYSET.ToString(), Run(DebitorHandler.GetInstance(), "611", number));
            Assert.Equal(CodeDefinition.DEBITOR_UNASSIGN_OK.ToString(), Run(DebitorHandler.GetInstance(), "612"));
            Assert.Null(Stored().DebitorId);
            Assert.Equal(CodeDefinition.DEBITOR_NOT_EVEN_ONE_FOUND.ToString(), Run(DebitorHandler.GetInstance(), "610", "no such name " + number));
        }

        [Fact]
        public void ADebitorWithoutANameGetsItsOwnCode()
        {
            // Only a number is passed, with no name.
            string code = Run(DebitorHandler.GetInstance(), "616", "7500003");
            Assert.Equal(CodeDefinition.DEBITOR_NO_NAME.ToString(), code);
            Assert.NotEqual(CodeDefinition.TABLE_CLOSE_INVALID_SESSION.ToString(), code);
        }

        [Fact]
        public void AnArticleIsLockedAndUnlocked()
        {
            var article = new SalesArticleDTO { OrganizationId = -7, Number = Rnd.Next(100000, int.MaxValue), Name = "lock test", Type = "MAIN", IsActive = "Y", Locked = "N" };
            // The article's id is not kept, because 501 and 502 find the article by Number.
            SalesArticleDAO.GetInstance().CreateUpdate(article);
            Run(ArticleLockHandler.GetInstance(), "501", article.Number.ToString());
            Assert.Equal("Y", SalesArticleDAO.GetInstance().ReadByNumber(article.Number).Locked);
            Run(ArticleLockHandler.GetInstance(), "502", article.Number.ToString());
            Assert.Equal("N", SalesArticleDAO.GetInstance().ReadByNumber(article.Number).Locked);
            // A negative number matches no article created here, since all of them are drawn from
            // 100000 upward.
            Assert.Equal(CodeDefinition.NO_ARTICLES_FOR_NUMBER.ToString(), Run(ArticleLockHandler.GetInstance(), "501", "-5"));
        }

        [Fact]
        public void AWaiterEntersATeamInstanceAndLeavesIt()
        {
            var team = new WaiterTeamDTO { OrganizationId = -7, Number = Rnd.Next(100000, int.MaxValue), Name = "team", IsActive = "Y" };
            team.Id = (int)WaiterTeamDAO.GetInstance().CreateUpdate(team).Value;
            // Leaving before entering reports that the waiter is in no team.
            Assert.Equal(CodeDefinition.WAITERTEAM_NOT_IN_TEAM.ToString(), Run(WaiterTeamHandler.GetInstance(), "23"));
            Assert.Equal(CodeDefinition.WAITERTEAM_ENTER_OK.ToString(), Run(WaiterTeamHandler.GetInstance(), "22", team.Number.ToString()));
            Assert.Equal(team.Id, WaiterDAO.GetInstance().ReadById(waiter.Id).Waiterteam1Id);
            WaiterTeamInstanceDTO instance = WaiterTeamInstanceDAO.GetInstance().ReadByTeamId(team.Id);
            // Entering also opens exactly one membership with no Closed value in the team's
            // instance.
            Assert.Single(WaiterTeamMemberShipDAO.GetInstance().ReadAll(), m => m.InstanceId == instance.Id && m.WaiterId == waiter.Id && m.Closed == null);
            Assert.Equal(CodeDefinition.WAITER_INTEAM_ALREADY.ToString(), Run(WaiterTeamHandler.GetInstance(), "22", team.Number.ToString()));
            Assert.Equal(CodeDefinition.WAITERTEAM_LEAVE_OK.ToString(), Run(WaiterTeamHandler.GetInstance(), "23"));
            Assert.Null(WaiterDAO.GetInstance().ReadById(waiter.Id).Waiterteam1Id);
            // Leaving clears the team link on the waiter and leaves no open membership behind.
            Assert.DoesNotContain(WaiterTeamMemberShipDAO.GetInstance().ReadAll(), m => m.InstanceId == instance.Id && m.WaiterId == waiter.Id && m.Closed == null);
        }

        [Fact]
        public void ChangeMoneyIsEnteredOncePerDay()
        {
            // The second entry is refused and the first amount, 150.50, stays; the comparison uses
            // the stored form that MathImpl.Convert produces.
            Assert.Equal(CodeDefinition.TABLE_GET_CHANGEBALANCE.ToString(), Run(ChangeMoneyHandler.GetInstance(), "1700", "150.50"));
            Assert.Equal(CodeDefinition.TABLE_GET_CHANGEBALANCE_SETALREADY.ToString(), Run(ChangeMoneyHandler.GetInstance(), "1700", "10"));
            Assert.Equal(MathImpl.Convert((double?)150.5), WaiterBalanceDAO.GetInstance().ReadAll().Single(b => b.WaiterId == waiter.Id).StartBalance);
        }

        [Fact]
        public void HeldBookingsArePrintedOnRequest()
        {
            // A booking held back from printing (PrintOnhold "Y").
            TableDataDTO held = Book(table, 300, "Y");
            // 32 releases held rows: the hold is cleared, the row is marked printed and it gets an
            // event number above 0.
            Assert.Equal(CodeDefinition.DELAYED_BONS_PRINTED.ToString(), Run(BonPrintDelayHandler.GetInstance(), "32"));
            TableDataDTO stored = TableDataDAO.GetInstance().ReadById(held.Id);
            Assert.Equal(("N", "Y"), (stored.PrintOnhold, stored.Printed));
            Assert.True(stored.EventNumber > 0);
            // With nothing held any more, the same call reports no articles.
            Assert.Equal(CodeDefinition.TABLE_NO_ARTICLES.ToString(), Run(BonPrintDelayHandler.GetInstance(), "32"));
        }

        [Fact]
        public void ABookingIsTransferredToAnotherTableAndJournaled()
        {
            TableDataDTO td = Book(table, 400);
            string target = Number();
            // 0 moves the row in p2 to the table number in p1, which no table had before; the row
            // ends up on a table with that number.
            Assert.Equal(CodeDefinition.FUNCTION_EXECUTED.ToString(), Run(ArticleTransferHandler.GetInstance(), "0", target, td.Id.ToString()));
            long moved = TableDataDAO.GetInstance().ReadById(td.Id).TableheaderId;
            Assert.Equal(target, TableHeaderDAO.GetInstance().ReadById(moved).TableNumber);
            // The move is journaled with the source and target table ids.
            Assert.Contains(SplitJournalDAO.GetInstance().ReadAll(), j => j.TabledataId == td.Id && j.Source == table.Id && j.Target == moved);
        }

        [Fact]
        public void AnotherWaitersTableIsTakenOverWithItsBalance()
        {
            WaiterDTO other = NewWaiter();
            // The other waiter's table is opened through the same session with WaiterId swapped,
            // then restored so the takeover runs as this test's waiter.
            session.WaiterId = other.Id;
            TableHeaderDTO theirs = BookingManagerImpl.GetInstance().OpenTable(Number(), session, true);
            Book(theirs, 900);
            session.WaiterId = waiter.Id;
            Assert.Equal(CodeDefinition.FUNC_TABLE_TAKEOVER_OKAY.ToString(), Run(TableHandler.GetInstance(), "202", theirs.TableNumber));
            Assert.Equal(waiter.Id, TableHeaderDAO.GetInstance().ReadById(theirs.Id).WaiterId);
            List<TableDataDTO> rows = TableDataDAO.GetInstance().ReadAllFromTableHeader(theirs.Id);
            // The 900 balance changes hands through a pair of rows: -900 under finance type 22 for
            // the old waiter and +900 under 23 for the new one.
            Assert.Contains(rows, r => r.FinancetypeId == 22 && r.WaiterId == other.Id && r.Balance == -900);
            Assert.Contains(rows, r => r.FinancetypeId == 23 && r.WaiterId == waiter.Id && r.Balance == 900);
        }

        [Fact]
        public void ALocalVoucherIsCreatedLoadedAndPaysTheTable()
        {
            string number = Rnd.Next(100000, int.MaxValue).ToString();
            // 703 creates voucher p1 with amount p2; creating the same number a second time fails.
            Assert.Equal(CodeDefinition.VOUCHER_CREATED.ToString(), Run(VoucherHandler.GetInstance(), "703", number, "25"));
            Assert.Equal(CodeDefinition.VOUCHER_CREATED_FAILED.ToString(), Run(VoucherHandler.GetInstance(), "703", number, "25"));
            // 701 loads 5 more, so the start amount becomes 25 + 5 = 30.
            Assert.Equal(CodeDefinition.VOUCHER_GETBALANCE.ToString(), Run(VoucherHandler.GetInstance(), "701", number, "5"));
            Assert.Equal(MathImpl.Convert((double?)30), VouchersLocalDAO.GetInstance().ReadByNumber(int.Parse(number)).StartAmount);

            // Links a new finance type to a provider of type VOUCHERLOCAL through an association
            // row written straight to the context, before 700 is called.
            var provider = new FinancialServiceProviderDTO { OrganizationId = -7, IsActive = "Y", Number = Rnd.Next(100000, int.MaxValue), Name = "local", Type = "VOUCHERLOCAL" };
            var financeType = new FinanceTypeDTO { OrganizationId = -7, IsActive = "Y", Number = Rnd.Next(100000, int.MaxValue), Name = "voucher" };
            using (var context = new global::quaridex.SyrotecModels.Models.syrotec_xxx_context(7))
            {
                context.Add(new global::quaridex.SyrotecModels.Models.Financialserviceproviderassociation { Organization1Id = -7, Organization2Id = -7, FinancetypeId = (int)FinanceTypeDAO.GetInstance().CreateUpdate(financeType).Value, FinancialserviceproviderId = (int)FinancialServiceProviderDAO.GetInstance().CreateUpdate(provider).Value });
                context.SaveChanges();
            }
            // A sale of 10; paying with the voucher then records 10 as its negative amount, and
            // the table's rows sum to 0.
            Book(table, MathImpl.Convert((double?)10));
            Assert.Equal(CodeDefinition.VOUCHER_GETBALANCE.ToString(), Run(VoucherHandler.GetInstance(), "700", number));
            Assert.Equal(MathImpl.Convert((double?)10), VouchersLocalDAO.GetInstance().ReadByNumber(int.Parse(number)).NegativeAmount);
            Assert.Equal(0L, TableDataDAO.GetInstance().ReadAllFromTableHeader(table.Id).Sum(td => td.Balance.Value));
            // Paying again on a balanced table gives the zero-balance code.
            Assert.Equal(CodeDefinition.VOUCHER_BALANCE_ZERO.ToString(), Run(VoucherHandler.GetInstance(), "700", number));
        }

        [Fact]
        public void TheDailyJournalListsTheWaitersBookingsOfTheDay()
        {
            Book(table, 300);
            Assert.Equal(CodeDefinition.FUNCTION_DETAILS_LISTED.ToString(), Run(DailyJournalHandler.GetInstance(), "81"));
        }

        [Fact]
        public void TheLastBillIsShownWithItsRows()
        {
            Book(table, 300);
            // Two tables are closed one after the other, and 210 shows the last, so its dataset
            // holds only the 700 row.
            BookingManagerImpl.GetInstance().CloseTable(Stored());
            TableHeaderDTO last = BookingManagerImpl.GetInstance().OpenTable(Number(), session, true);
            TableDataDTO row = Book(last, 700);
            BookingManagerImpl.GetInstance().CloseTable(TableHeaderDAO.GetInstance().ReadById(last.Id));

            // Call returns the whole Result, whose third parameter is a JsonSection holding the
            // bill rows.
            Result shown = Call(session, DocumentStuffHandler.GetInstance(), "210");

            Assert.Equal(CodeDefinition.FUNCTION_EXECUTED.ToString(), shown.amadeusCode);
            Assert.Equal(new int?[] { (int)row.Id }, ((JsonSection)shown.parameters[2]).dataset.Select(d => d.TabledataId));
        }

        [Fact]
        public void BillDeleteOnAPartPaidTableIsRefusedOnlyWhenAnotherWaiterTookAPayment()
        {
            Book(table, 300);
            Book(table, -100, financeType: 20); // cash
            // The C# string holds a backslash followed by n between the two entries, not a
            // newline.
            session.WaiterParameters = "WR_REOPEN_DOCUMENT,NONE,Y\\nCANCEL_PAYMENTS,NONE,Y";
            // Stored so that the session read back with its relations carries these rights.
            SyrotecSessionDAO.GetInstance().CreateUpdate(session);
            // The session as FunctionCommandHandler reads it, its table without rows (its terminal has no row here).
            Func<AmadeusSessionDTO> read = () => SyrotecSessionDAO.GetInstance().ReadById(session.Id, "Tableheader", "WaiterNavigation", "Waiter");
            // While every payment comes from this waiter, 212 succeeds.
            Assert.Equal(CodeDefinition.FUNCTION_EXECUTED.ToString(), Call(read(), DocumentStuffHandler.GetInstance(), "212").amadeusCode);

            // A second cash payment is booked under a new waiter; after that, 212 answers
            // FINANCE_DELETE_WAITER.
            session.WaiterId = NewWaiter().Id;
            Book(table, -100, financeType: 20);
            session.WaiterId = waiter.Id;
            Assert.Equal(CodeDefinition.FINANCE_DELETE_WAITER.ToString(), Call(read(), DocumentStuffHandler.GetInstance(), "212").amadeusCode);
        }

        /// <summary>A finance type in a new payment category, served by a provider of the given type.</summary>
        private static int PaymentType(string providerType)
        {
            // Category, finance type and provider numbers are each drawn from 7500000 to 7599999.
            var category = new FinanceCategoryDTO { OrganizationId = -7, IsActive = "Y", Number = Rnd.Next(7500000, 7600000), Name = "payment", Cattype = "PAYMENT" };
            var finance = new FinanceTypeDTO { OrganizationId = -7, IsActive = "Y", Number = Rnd.Next(7500000, 7600000), Name = providerType, CategoryId = (int)FinanceCategoryDAO.GetInstance().CreateUpdate(category).Value };
            var provider = new FinancialServiceProviderDTO { OrganizationId = -7, IsActive = "Y", Number = Rnd.Next(7500000, 7600000), Name = providerType, Type = providerType };
            // The id is set on the DTO so that the association and the return value both use it.
            finance.Id = (int)FinanceTypeDAO.GetInstance().CreateUpdate(finance).Value;
            using (var context = new global::quaridex.SyrotecModels.Models.syrotec_xxx_context(7))
            {
                context.Add(new global::quaridex.SyrotecModels.Models.Financialserviceproviderassociation { Organization1Id = -7, Organization2Id = -7, FinancetypeId = finance.Id, FinancialserviceproviderId = (int)FinancialServiceProviderDAO.GetInstance().CreateUpdate(provider).Value });
                context.SaveChanges();
            }
            return finance.Id;
        }

        [Fact]
        public void BillDeleteWithACardPaymentRemovesNoPayment()
        {
            Book(table, 300);
            // Payments of 100 by APOS and 200 by ELPAY together cover the 300 sale.
            TableDataDTO apos = Book(table, -100, financeType: PaymentType("APOS"));
            Book(table, -200, financeType: PaymentType("ELPAY"));
            // A table profile (the booking's operations profile) that allows reopening and cancelling payments.
            var profile = new OperationsProfileDTO { OrganizationId = -7, IsActive = "Y", Number = Rnd.Next(7500000, 7600000), Name = "reopen", Csvparameters = "WR_REOPEN_DOCUMENT,NONE,Y\\nCANCEL_PAYMENTS,NONE,Y" };
            // Here the rights come from the table's operations profile instead of waiter
            // parameters, so Operationsprofile is loaded when the session is read back.
            session.TableProfile = (int)OperationsProfileDAO.GetInstance().CreateUpdate(profile).Value;
            SyrotecSessionDAO.GetInstance().CreateUpdate(session);
            AmadeusSessionDTO read = SyrotecSessionDAO.GetInstance().ReadById(session.Id, "Tableheader", "WaiterNavigation", "Waiter", "Operationsprofile");

            Assert.Equal(CodeDefinition.FINANCE_DELETE_NOT_ALLOWED.ToString(), Call(read, DocumentStuffHandler.GetInstance(), "212").amadeusCode);
            // No row referencing the APOS payment was booked, so the refused delete left that
            // payment untouched.
            Assert.DoesNotContain(TableDataDAO.GetInstance().ReadAllFromTableHeader(table.Id), td => td.ReferenceId == apos.Id);
        }

        [Theory]
        [InlineData("82", "FUNC_NO_BUSINESS_FOUND")]
        [InlineData("214", "FUNCTION_INVALID_TABLE")]
        [InlineData("801", "CLOSE_BUSINESS_WRONGDATE")]
        public void HarmlessMistakesGiveTheirCode(string func, string code)
        {
            // The handler comes from the function registry by its number, and every case passes
            // the same date text as p1.
            IFunctionHandler handler = Function.GetByFuncStr(func).Handler;
            // The expected code is fetched by field name through reflection; a misspelt name makes
            // GetField return null, and the call on it throws.
            Assert.Equal(((CodeDefinition)typeof(CodeDefinition).GetField(code).GetValue(null)).ToString(), Run(handler, func, "1999-01-01"));
        }
    }
}
