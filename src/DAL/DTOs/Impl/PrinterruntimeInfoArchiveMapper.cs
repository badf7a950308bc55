/*
 * Converts between the Printerruntimeinfoarchive entity and PrinterruntimeInfoArchiveDTO.
 * StatMapToEntity copies the ten scalar columns into a new entity; StatMapToDTO copies them back
 * and, when the include list names them, also maps the owning organization and printer device
 * through their mappers, handing each the dotted includes stripped of their prefix. The
 * constructor prepares the SelectorDTO projection, which copies only scalar columns.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using MySql.Data.MySqlClient;
using quaridex.DAL.dtos;
using quaridex.DAL.dtos.impl;
using quaridex.DAL;
using quaridex.SyrotecModels.Models;
namespace quaridex.DAL.dtos.impl
{
public class PrinterruntimeInfoArchiveMapper : IMap<PrinterruntimeInfoArchiveDTO, Printerruntimeinfoarchive>
{
	private Expression<System.Func<Printerruntimeinfoarchive, PrinterruntimeInfoArchiveDTO>> expression;
	/// <summary>
	/// Relationships are not copied, so the new entity carries only the foreign key values
	/// OrganizationId and PrinterdeviceId.
	/// </summary>
	public static Printerruntimeinfoarchive StatMapToEntity(PrinterruntimeInfoArchiveDTO dto)
	{
		return new Printerruntimeinfoarchive
		{
			Id = dto.Id,
			OrganizationId = dto.OrganizationId,
			Version = dto.Version,
			Online = dto.Online,
			Startdatetime = dto.Startdatetime,
			Enddatetime = dto.Enddatetime,
			State = dto.State,
			PrinterdeviceId = dto.PrinterdeviceId,
			Zcount = dto.Zcount,
			Businessdate = dto.Businessdate
		};
	}
	public Printerruntimeinfoarchive MapToEntity(PrinterruntimeInfoArchiveDTO dto)
	{
		return StatMapToEntity(dto);
	}

	public Expression<Func<Printerruntimeinfoarchive, PrinterruntimeInfoArchiveDTO>> SelectorDTO
	{
		get { return expression; }
	}
	public static PrinterruntimeInfoArchiveDTO StatMapToDTO(Printerruntimeinfoarchive entity , List<string> includes){
		// Only the exact names "Organization" and "Printerdevice" in includes set the flags that
		// guard the two relationship getters.
		PrinterruntimeInfoArchiveDTO d = new PrinterruntimeInfoArchiveDTO(includes);
		d.Id = entity.Id;
		d.OrganizationId = entity.OrganizationId;
		d.Version = entity.Version;
		d.Online = entity.Online;
		d.Startdatetime = entity.Startdatetime;
		d.Enddatetime = entity.Enddatetime;
		d.State = entity.State;
		d.PrinterdeviceId = entity.PrinterdeviceId;
		d.Zcount = entity.Zcount;
		d.Businessdate = entity.Businessdate;
	
		// A missing organization on the entity leaves the DTO field null, so its getter returns
		// null instead of throwing.
		if(d.HasOr && entity.Organization != null){
			List<string> inner_includes = new List<string>();
			foreach(String include in includes)
			{
				if(include.StartsWith("Organization."))
				{
					String new_include = include.Substring(12 +1);
					inner_includes.Add(new_include);
				}
			}
			d.Organization = OrganizationMapper.StatMapToDTO(entity.Organization,inner_includes );	}
		
		// Both relationships here are single references, each guarded by a null check on the
		// entity before mapping.
		if(d.HasPr && entity.Printerdevice != null){
			List<string> inner_includes = new List<string>();
			foreach(String include in includes)
			{
				if(include.StartsWith("Printerdevice."))
				{
					// "Printerdevice" has 13 characters, so "Printerdevice.Documents" becomes
					// "Documents", which turns on the device's documents.
					String new_include = include.Substring(13 +1);
					inner_includes.Add(new_include);
				}
			}
			// This call can lead back here when the stripped list contains
			// "Printerruntimeinfoarchives" plus deeper dotted paths; each level consumes one path
			// segment, so mapping ends once no longer names remain.
			d.Printerdevice = PrinterDeviceMapper.StatMapToDTO(entity.Printerdevice,inner_includes );	}
	
		return d;
	}//end method MapToDTO
	
	public PrinterruntimeInfoArchiveDTO MapToDTO(Printerruntimeinfoarchive entity, List<string> includes){
		return StatMapToDTO(entity, includes);
	}
	
	public PrinterruntimeInfoArchiveMapper ()
	{
		var param1 = Expression.Parameter(typeof(Printerruntimeinfoarchive), "e");
		// Same hand-built projection as in the device mapper; the Id binding uses typeof(long)
		// because this DTO's Id is long, and each setter lookup must match the property type
		// exactly or GetMethod returns null and construction fails.
		expression =
			Expression.Lambda<System.Func<Printerruntimeinfoarchive, PrinterruntimeInfoArchiveDTO>>(Expression.MemberInit(Expression.New(typeof(PrinterruntimeInfoArchiveDTO)), new MemberBinding[]{
			Expression.Bind(typeof(PrinterruntimeInfoArchiveDTO).GetMethod("set_Id", new[] { typeof(long) }), Expression.Property(param1, typeof(Printerruntimeinfoarchive).GetMethod("get_Id", new Type[] {}))), Expression.Bind(typeof(PrinterruntimeInfoArchiveDTO).GetMethod("set_OrganizationId", new[] { typeof(int) }), Expression.Property(param1, typeof(Printerruntimeinfoarchive).GetMethod("get_OrganizationId", new Type[] {}))), Expression.Bind(typeof(PrinterruntimeInfoArchiveDTO).GetMethod("set_Version", new[] { typeof(int?) }), Expression.Property(param1, typeof(Printerruntimeinfoarchive).GetMethod("get_Version", new Type[] {}))), Expression.Bind(typeof(PrinterruntimeInfoArchiveDTO).GetMethod("set_Online", new[] { typeof(int?) }), Expression.Property(param1, typeof(Printerruntimeinfoarchive).GetMethod("get_Online", new Type[] {}))), Expression.Bind(typeof(PrinterruntimeInfoArchiveDTO).GetMethod("set_Startdatetime", new[] { typeof(DateTime) }), Expression.Property(param1, typeof(Printerruntimeinfoarchive).GetMethod("get_Startdatetime", new Type[] {}))), Expression.Bind(typeof(PrinterruntimeInfoArchiveDTO).GetMethod("set_Enddatetime", new[] { typeof(DateTime?) }), Expression.Property(param1, typeof(Printerruntimeinfoarchive).GetMethod("get_Enddatetime", new Type[] {}))), Expression.Bind(typeof(PrinterruntimeInfoArchiveDTO).GetMethod("set_State", new[] { typeof(string) }), Expression.Property(param1, typeof(Printerruntimeinfoarchive).GetMethod("get_State", new Type[] {}))), Expression.Bind(typeof(PrinterruntimeInfoArchiveDTO).GetMethod("set_PrinterdeviceId", new[] { typeof(int) }), Expression.Property(param1, typeof(Printerruntimeinfoarchive).GetMethod("get_PrinterdeviceId", new Type[] {}))), Expression.Bind(typeof(PrinterruntimeInfoArchiveDTO).GetMethod("set_Zcount", new[] { typeof(int) }), Expression.Property(param1, typeof(Printerruntimeinfoarchive).GetMethod("get_Zcount", new Type[] {}))), Expression.Bind(typeof(PrinterruntimeInfoArchiveDTO).GetMethod("set_Businessdate", new[] { typeof(DateTime) }), Expression.Property(param1, typeof(Printerruntimeinfoarchive).GetMethod("get_Businessdate", new Type[] {})))}), new ParameterExpression[]{param1});
	}//end method Mapper

}//end PrinterruntimeInfoArchiveMapper
}
