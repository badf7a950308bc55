/*
 * Keeps local vouchers as two running totals: StartAmount grows with creation and loading,
 * NegativeAmount grows with payments, and the balance is their difference. Creation needs a number
 * that no voucher has yet; the other functions need an active voucher that hasn't expired. A
 * payment books one negative row of a local voucher finance type onto the session's table and
 * raises NegativeAmount by the same amount. Every successful path except creation ends by
 * reporting the voucher's balance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.AmadeusCode;
using quaridex.asql;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.DAL.manager;
using quaridex.enums;
using quaridex.HelperClasses;
using NLog;

namespace quaridex.AsqlInterpreter.command_handler.functions.impl
{
    /// <summary>
    /// Functions 700 to 703: the house's own (local) vouchers.
    /// </summary>
    public class VoucherHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly VoucherHandler _instance = new VoucherHandler();

        private VoucherHandler()
        {
        }

        public static VoucherHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// 702 reports the balance (start amount less what was used) of the voucher numbered p1;
        /// 703 creates it with the amount p2 and 701 loads p2 onto it; 700 pays the session's table
        /// with it, as far as both balances reach, by a row of the local voucher finance type.
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            int? number = FunctionReply.IntParam(command, "p1");
            // Only a positive p2 counts, written with a point or a comma; zero, a negative value
            // or text that isn't a number gives null. MathImpl.Convert turns it into the long
            // amount the vouchers hold.
            long? amount = FunctionReply.DoubleParam(command, "p2") is double value && value > 0 ? MathImpl.Convert((double?)value) : (long?)null;
            VouchersLocalDTO voucher = number == null ? null : VouchersLocalDAO.GetInstance().ReadByNumber(number.Value);
            if (funcStr.Equals(Function.VOUCHERCREATE.Number))
            {
                // Creation refuses a number that already belongs to a voucher, as well as a
                // missing number or amount.
                if (number == null || amount == null || voucher != null)
                {
                    return FunctionReply.Fail(command, CodeDefinition.VOUCHER_CREATED_FAILED, Code.INVALID_INPUT, funcStr);
                }
                // The new voucher is linked to the first provider of the local voucher type; with
                // no such provider its provider Id is 0.
                FinancialServiceProviderDTO provider = FinancialServiceProviderDAO.GetInstance().ReadAll().FirstOrDefault(p => FinancialServiceProviderType.VOUCHERLOCAL.ToString().Equals(p.Type));
                voucher = new VouchersLocalDTO { OrganizationId = orga.GetOrgNumberNegative(), IsActive = "Y", Number = number.Value, Name = number.ToString(), Type = "VALUE", StartAmount = amount.Value, NegativeAmount = 0, FinancialserviceproviderId = provider?.Id ?? 0, Created = DateTime.Now };
                VouchersLocalDAO.GetInstance().CreateUpdate(voucher);
                return FunctionReply.One(command, CodeDefinition.VOUCHER_CREATED, Severity.INFO, Code.SUCCESS, funcStr, null, new object[] { number, MathImpl.Convert(amount) });
            }
            // A voucher without ValidUntil never expires.
            if (voucher == null || !"Y".Equals(voucher.IsActive) || (voucher.ValidUntil != null && voucher.ValidUntil < DateTime.Now))
            {
                return FunctionReply.Fail(command, CodeDefinition.VOUCHER_NOTAVAILABLE, Code.INVALID_INPUT, funcStr);
            }
            // Loading raises StartAmount and leaves NegativeAmount as it is, so the balance grows
            // by p2 while the amount already used is kept.
            if (funcStr.Equals(Function.VOUCHERLOAD.Number))
            {
                if (amount == null)
                {
                    return FunctionReply.Fail(command, CodeDefinition.FUNCTION_INVALID_PARAMETER, Code.INVALID_PRICE, funcStr);
                }
                voucher.StartAmount += amount.Value;
                VouchersLocalDAO.GetInstance().CreateUpdate(voucher);
            }
            else if (funcStr.Equals(Function.VOUCHERPAY.Number))
            {
                TableHeaderDTO table = FunctionReply.Table(amaSession);
                // The first active finance type that FinanceTypeManager counts as a local voucher
                // is used; its provider associations and their providers are read along with it.
                FinanceTypeDTO financeType = FinanceTypeDAO.GetInstance().ReadAllWithoutZero("Financialserviceproviderassociations", "Financialserviceproviderassociations.Financialserviceprovider")
                    .FirstOrDefault(f => "Y".Equals(f.IsActive) && FinanceTypeManager.GetInstance().IsLocalVoucher(f));
                if (table == null || financeType == null)
                {
                    return FunctionReply.Fail(command, table == null ? CodeDefinition.FUNCTION_INVALID_TABLE : CodeDefinition.VOUCHER_NOTAVAILABLE, Code.INVALID_TABLE, funcStr);
                }
                // Pays the smaller of the voucher's balance and the table's balance. For example,
                // 5000 left on the voucher against a table of 3200 pays 3200 and leaves 1800. An
                // empty voucher or a table at or below zero gives nothing to pay and fails.
                long pay = Math.Min(voucher.StartAmount - voucher.NegativeAmount, table.Tabledatas.Sum(td => td.Balance ?? 0));
                if (pay <= 0)
                {
                    return FunctionReply.Fail(command, CodeDefinition.VOUCHER_BALANCE_ZERO, Code.INVALID_FINANCE, funcStr);
                }
                TableDataDTO td = BookingManagerImpl.GetInstance().PrepareBooking(table, amaSession);
                td.FinancetypeId = financeType.Id;
                td.Count = 1;
                td.Balance = -pay;
                td.PricePerUnit = -pay;
                // The voucher number in Addinfo ties the payment row to the voucher.
                td.Addinfo = voucher.Number.ToString();
                td.Bookdatetime = DateTime.Now;
                td.Printed = "N";
                td.PrintOnhold = "N";
                td.Relevant4balance = "Y";
                td.Relevant4billing = "Y";
                BookingManagerImpl.GetInstance().StoreBooking(td);
                // Raised only after the booking has been stored.
                voucher.NegativeAmount += pay;
                VouchersLocalDAO.GetInstance().CreateUpdate(voucher);
            }
            // Every function that gets here, not only 702, answers with the voucher number and its
            // remaining balance.
            return FunctionReply.One(command, CodeDefinition.VOUCHER_GETBALANCE, Severity.INFO, Code.SUCCESS, funcStr, null, new object[] { number, MathImpl.Convert(voucher.StartAmount - voucher.NegativeAmount) });
        }
    }
}
