/*
 * These tests run the booking manager against a real database and reread what it wrote through the
 * DAOs. The constructor stores a fresh open session with random terminal and waiter ids, and each
 * table gets a random six-digit number, so tests are unlikely to meet each other's tables. Rows
 * carry organization id -7 while orga.organization_number is set to 7. The compression and
 * finance-subtotal tests build DTOs only in memory. The shared "database" collection keeps these
 * tests from running in parallel with the cloud tests, which use the same database and the same
 * static orga state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.asql;
using quaridex.Booking;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using Xunit;

namespace quaridex.Tests
{
    /// <summary>Booking rules on the MariaDB that db/setup.sh prepares (organisation 7).</summary>
    [Collection("database")]
    public class BookingTests
    {
        /// <summary>
        /// One generator is shared by all test instances, and every id or number below is drawn
        /// from it with its own range.
        /// </summary>
        private static readonly Random Rnd = new Random();
        private readonly AmadeusSessionDTO session;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own stored session.
        /// </summary>
        public BookingTests()
        {
            orga.organization_number = 7;
            session = new AmadeusSessionDTO { OrganizationId = -7, TerminalId = Rnd.Next(1000, 100000), WaiterId = Rnd.Next(1000, 100000), IsOpen = "Y" };
            // The id from CreateUpdate is written back so that later reads by session.Id, as in
            // the finalize test, find this row.
            session.Id = SyrotecSessionDAO.GetInstance().CreateUpdate(session).Value;
        }

        /// <summary>
        /// Six digits, 100000 to 999998, so a table number drawn here is never shorter than the
        /// others.
        /// </summary>
        private static string NewTableNumber() => Rnd.Next(100000, 999999).ToString();

        /// <summary>
        /// Stores one booking row of count 1 with the given finance type and balance. Each booking
        /// gets a freshly stored article with a random number, and the row is stored through
        /// StoreBooking, not the DAO. The returned id is put on the DTO so the test can reread the
        /// row.
        /// </summary>
        private TableDataDTO Book(TableHeaderDTO table, int financeType, long balance)
        {
            var article = new SalesArticleDTO { OrganizationId = -7, Number = Rnd.Next(100000, int.MaxValue), Name = "booking test", Type = "MAIN", IsActive = "Y" };
            article.Id = (int)SalesArticleDAO.GetInstance().CreateUpdate(article).Value;
            var td = new TableDataDTO { OrganizationId = -7, TableheaderId = table.Id, TerminalId = session.TerminalId, WaiterId = session.WaiterId.Value, FinancetypeId = financeType, ArticleId = article.Id, Articlename = article.Name, Count = 1, Balance = balance, Bookdatetime = DateTime.Now };
            td.Id = BookingManagerImpl.GetInstance().StoreBooking(td).Value;
            return td;
        }

        [Fact]
        public void OpenTableCreatesTheWaitersOpenTableOnceAndFindsItAgain()
        {
            string number = NewTableNumber();
            // With the last argument false, a number that has no open table yet gives null rather
            // than a new table.
            Assert.Null(BookingManagerImpl.GetInstance().OpenTable(number, session, false));

            TableHeaderDTO opened = BookingManagerImpl.GetInstance().OpenTable(number, session, true);

            // The table is reread from the database so the asserts check what OpenTable stored,
            // not the object it returned.
            TableHeaderDTO stored = TableHeaderDAO.GetInstance().ReadById(opened.Id);
            Assert.Equal(("OPENTABLE", number, session.WaiterId, 0, "STANDARD"), (stored.AccountingType, stored.TableNumber, stored.WaiterId, stored.Document.Value, stored.TableType));
            // A second open of the same number returns the existing header's id instead of
            // creating another.
            Assert.Equal(opened.Id, BookingManagerImpl.GetInstance().OpenTable(number, session, true).Id);
        }

        [Fact]
        public void FinalizingVoidsAnEmptyTableAndPrintsTheBookingsOfAnother()
        {
            TableHeaderDTO empty = BookingManagerImpl.GetInstance().OpenTable(NewTableNumber(), session, true);
            TableHeaderDTO booked = BookingManagerImpl.GetInstance().OpenTable(NewTableNumber(), session, true);
            // Only the second table gets a booking, so the two tables take different paths through
            // FinalizeBookings.
            TableDataDTO row = Book(booked, 1, 500);
            // These session fields are set so the test can see that finalizing clears them in the
            // stored session row.
            session.SiteOverrideId = 3;
            session.TableheaderId = empty.Id;

            bool deleted = BookingManagerImpl.GetInstance().FinalizeBookings(session, new List<TableHeaderDTO> { empty, booked }, true, true);

            Assert.True(deleted);
            TableHeaderDTO voided = TableHeaderDAO.GetInstance().ReadById(empty.Id);
            Assert.Equal("EMPTY", voided.AccountingType);
            // The emptied table gets a negative document number instead of a real one.
            Assert.True(voided.Document < 0);
            Assert.Equal("OPENTABLE", TableHeaderDAO.GetInstance().ReadById(booked.Id).AccountingType);
            // The booked table stays open, but its row is marked printed with a positive event
            // number.
            TableDataDTO printed = TableDataDAO.GetInstance().ReadById(row.Id);
            Assert.Equal("Y", printed.Printed);
            Assert.True(printed.EventNumber > 0);
            AmadeusSessionDTO stored = SyrotecSessionDAO.GetInstance().ReadById(session.Id);
            Assert.Null(stored.SiteOverrideId);
            Assert.Null(stored.TableheaderId);
        }

        [Fact]
        public void ClosingGivesTheNextDocumentNumberOnceAndAVoidedTableKeepsItsNegativeNumber()
        {
            TableHeaderDTO bill = BookingManagerImpl.GetInstance().OpenTable(NewTableNumber(), session, true);
            Book(bill, 1, 500);
            // The first close of a booked table succeeds and turns it into a BILL.
            Assert.True(BookingManagerImpl.GetInstance().CloseTable(bill));
            TableHeaderDTO closed = TableHeaderDAO.GetInstance().ReadById(bill.Id);
            // The closed bill holds the highest document number in the table headers, so it took
            // the next number.
            Assert.Equal(("BILL", TableHeaderDAO.GetInstance().GetMaxDocumentNumber()), (closed.AccountingType, closed.Document));
            // Closing the same header again returns false and assigns no second number.
            Assert.False(BookingManagerImpl.GetInstance().CloseTable(closed));

            TableHeaderDTO empty = BookingManagerImpl.GetInstance().OpenTable(NewTableNumber(), session, true);
            // An empty table is voided by finalizing, not by closing.
            BookingManagerImpl.GetInstance().FinalizeBookings(session, new List<TableHeaderDTO> { empty }, true, true);
            Assert.True(TableHeaderDAO.GetInstance().ReadById(empty.Id).Document < 0);

            // A credit note is closed directly after the voided table; its number is the bill's
            // plus one only if voiding took no number. The database collection keeps other tests
            // from assigning numbers in between.
            TableHeaderDTO credit = BookingManagerImpl.GetInstance().OpenTable(NewTableNumber(), session, true);
            credit.AccountingType = "CREDITNOTE";
            Assert.True(BookingManagerImpl.GetInstance().CloseTable(credit));
            TableHeaderDTO note = TableHeaderDAO.GetInstance().ReadById(credit.Id);
            Assert.Equal(("CREDITNOTE", closed.Document + 1), (note.AccountingType, note.Document)); // the voided table took no number
        }

        [Fact]
        public void DrawBackPutsTheSavedBookingOnTheDrawbackTableStoredFirst()
        {
            TableHeaderDTO source = BookingManagerImpl.GetInstance().OpenTable(NewTableNumber(), session, true);
            TableDataDTO td = Book(source, 1, 700);
            // The drawback header exists only in memory here (Id 0), so StoreDrawBack has to store
            // it before it can move the row.
            TableHeaderDTO drawback = new TableHeaderDTO { OrganizationId = -7, AccountingType = "OPENTABLE", TableNumber = NewTableNumber(), WaiterId = session.WaiterId, TableType = "STANDARD", Document = 0, Bookdate = DateTime.Now };

            BookingManagerImpl.GetInstance().StoreDrawBack(drawback, td);

            // StoreDrawBack wrote the new header's id back onto the object it was given.
            Assert.NotEqual(0, drawback.Id);
            Assert.Equal(drawback.Id, TableDataDAO.GetInstance().ReadById(td.Id).TableheaderId);
            // The booking moved: the source table has no rows left.
            Assert.Empty(TableDataDAO.GetInstance().ReadAllFromTableHeader(source.Id));
        }

        [Fact]
        public void AClaimableCourseStaysOpenUntilItsArticleIsBooked()
        {
            // A random number stands in as the menu's article id; no article row is stored for it.
            int menu = Rnd.Next(100000, int.MaxValue);
            var course = new CourseDefinitionDTO { OrganizationId = -7, SalesarticleId = menu, CourseName = "dessert", Acquire = "Y", Included = 1 };
            course.Id = (int)CourseDefinitionDAO.GetInstance().CreateUpdate(course).Value;
            var entry = new CourseDefinitionEntryDTO { OrganizationId = -7, DefinitionId = course.Id, IsActive = "Y" };
            entry.Id = (int)CourseDefinitionEntryDAO.GetInstance().CreateUpdate(entry).Value;
            // The menu line and its sub-lines exist only in memory; only the course definition and
            // its entry are in the database.
            var menuLine = new TableDataRefImpl(new TableDataDTO { ArticleId = menu, Count = 2 });
            menuLine._refTableData.Add(new TableDataDTO { CoursedefentryId = entry.Id, Count = 1 });

            // The menu has count 2 and one sub-line claims the entry, so the course is still
            // offered for acquiring.
            Assert.Equal(course.Id, CourseRequirementArticleHandler.GetInstance().GetArticles4Acquire(menuLine).Single().Id);
            menuLine._refTableData.Add(new TableDataDTO { CoursedefentryId = entry.Id, Count = 1 });
            // After a second claiming sub-line, nothing is left to acquire and the handler returns
            // null rather than an empty list.
            Assert.Null(CourseRequirementArticleHandler.GetInstance().GetArticles4Acquire(menuLine));
        }

        /// <summary>A main line of the given article type with two equal sub-lines (no database).</summary>
        private static TableDataRefImpl LineWithTwoEqualSubLines(string type)
        {
            // The main line has count 1 and an article of the given type; its id does not matter
            // to the in-memory compression.
            var line = new TableDataRefImpl(new TableDataDTO(new List<string> { "Salesarticle" }) { ArticleId = 7500001, Count = 1, Article = new SalesArticleDTO { Type = type } });
            // The two sub-lines are identical (same article, finance type, count 1, 250 each), so
            // they qualify for merging.
            for (int i = 0; i < 2; i++) line._refTableData.Add(new TableDataDTO { ArticleId = 7500002, FinancetypeId = 1, Count = 1, PricePerUnit = 250, Balance = 250 });
            return line;
        }

        [Fact]
        public void CompressingSubLinesAgainGivesTheSameSumsAndLeavesTheSubLines()
        {
            TableDataRefImpl line = LineWithTwoEqualSubLines("MAIN");
            // Compressing twice checks that a repeated call gives the same result.
            line.GetCompressedTableDataRef();
            TableDataDTO merged = line.GetCompressedTableDataRef().Single();
            // The merged line is 1+1 = 2 pieces and 250+250 = 500. If the merge had added into a
            // sub-line, the second call would have given 3 and 750.
            Assert.Equal((2L, 500L), (merged.Count.Value, merged.Balance.Value));
            // The original sub-lines keep count 1 and balance 250, so compression builds new
            // objects for its result.
            Assert.All(line._refTableData, td => Assert.Equal((1L, 250L), (td.Count.Value, td.Balance.Value)));
        }

        [Fact]
        public void EqualSubLinesOfACourseCompilationAreNotMerged()
        {
            // With a COURSE_COMPILATION main article, the same two sub-lines stay separate, giving
            // 2 rows instead of 1.
            Assert.Equal(2, LineWithTwoEqualSubLines("COURSE_COMPILATION").GetCompressedTableDataRef().Count);
        }

        [Theory]
        [InlineData(new int[0], 0)]
        [InlineData(new[] { 20, 11 }, 0)]
        [InlineData(new[] { 26, 20, 26 }, 3)]
        [InlineData(new[] { 26, 20 }, 1)]
        public void LastFinanceSubTotalIsTheNewestSubtotalLine(int[] financeTypes, int expectedPosition)
        {
            // Row ids are positions counted from 1, so the expected value reads as the id of the
            // matching row. In the data, that is the last row with finance type 26, or 0 when
            // there is none: {26,20,26} gives 3 and {26,20} gives 1.
            var rows = financeTypes.Select((f, i) => new TableDataDTO { Id = i + 1, FinancetypeId = f }).ToList();
            Assert.Equal(expectedPosition, CompressionManagerImpl.GetInstance().LastFinanceSubTotalId(session, rows));
        }
    }
}
