/*
 * Converts between the Printerdevice entity and PrinterDeviceDTO in both directions.
 * StatMapToEntity copies the fifteen scalar columns into a new entity and leaves every
 * relationship unset. StatMapToDTO copies the same columns back, then fills only the relationships
 * named in the include list, passing each related row to its own mapper with a trimmed include
 * list. The instance methods forward to the static ones, and the constructor builds a projection
 * expression, exposed as SelectorDTO, that copies the scalar columns without touching any
 * relationship.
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
public class PrinterDeviceMapper : IMap<PrinterDeviceDTO, Printerdevice>
{
	/// <summary>
	/// Built once per mapper instance by the constructor; SelectorDTO returns this same tree on
	/// every call.
	/// </summary>
	private Expression<System.Func<Printerdevice, PrinterDeviceDTO>> expression;
	/// <summary>
	/// Reads only scalar properties, so the DTO's relationship getters and their not-eager-loaded
	/// checks are never reached here; a null dto fails with NullReferenceException.
	/// </summary>
	public static Printerdevice StatMapToEntity(PrinterDeviceDTO dto)
	{
		return new Printerdevice
		{
			Id = dto.Id,
			Version = dto.Version,
			OrganizationId = dto.OrganizationId,
			IsActive = dto.IsActive,
			Number = dto.Number,
			Name = dto.Name,
			Description = dto.Description,
			Image = dto.Image,
			Online = dto.Online,
			ActiveprofileId = dto.ActiveprofileId,
			PrintertypeId = dto.PrintertypeId,
			AcfId = dto.AcfId,
			InfrastructureConfig = dto.InfrastructureConfig,
			Printergroup = dto.Printergroup,
			DriverVersion = dto.DriverVersion
		};
	}
	public Printerdevice MapToEntity(PrinterDeviceDTO dto)
	{
		return StatMapToEntity(dto);
	}

	public Expression<Func<Printerdevice, PrinterDeviceDTO>> SelectorDTO
	{
		get { return expression; }
	}
	/// <summary>
	/// The include list controls depth: each top-level name like "Documents" turns on one
	/// relationship, and each dotted name like "Documents.X" is passed down as "X" to the related
	/// mapper. A dotted entry alone does not turn on its parent, because the DTO constructor
	/// matches whole strings only. A null list throws when the DTO constructor loops over it.
	/// </summary>
	public static PrinterDeviceDTO StatMapToDTO(Printerdevice entity , List<string> includes){
		// The relationship flags have private setters, so the include list must go through this
		// constructor before any relationship is filled.
		PrinterDeviceDTO d = new PrinterDeviceDTO(includes);
		d.Id = entity.Id;
		d.Version = entity.Version;
		d.OrganizationId = entity.OrganizationId;
		d.IsActive = entity.IsActive;
		d.Number = entity.Number;
		d.Name = entity.Name;
		d.Description = entity.Description;
		d.Image = entity.Image;
		d.Online = entity.Online;
		d.ActiveprofileId = entity.ActiveprofileId;
		d.PrintertypeId = entity.PrintertypeId;
		d.AcfId = entity.AcfId;
		d.InfrastructureConfig = entity.InfrastructureConfig;
		d.Printergroup = entity.Printergroup;
		d.DriverVersion = entity.DriverVersion;
	
		// If the flag is set but the entity has no organization, d.Organization stays null and its
		// getter then returns null rather than throwing.
		if(d.HasOr && entity.Organization != null){
			List<string> inner_includes = new List<string>();
			foreach(String include in includes)
			{
				if(include.StartsWith("Organization."))
				{
					// Strips the prefix and its dot: "Organization" has 12 characters, so
					// "Organization.Printerdevices" becomes "Printerdevices".
					String new_include = include.Substring(12 +1);
					inner_includes.Add(new_include);
				}
			}
			d.Organization = OrganizationMapper.StatMapToDTO(entity.Organization,inner_includes );	}
		
		// The collection is enumerated directly, so the entity must carry a non-null collection
		// whenever this name is included; an empty one gives an empty list.
		if(d.HasPr){
			List<string> inner_includes = new List<string>();
			foreach(String include in includes)
			{
				if(include.StartsWith("Printerruntimeinfoes."))
				{
					String new_include = include.Substring(20 +1);
					inner_includes.Add(new_include);
				}
			}
			List<PrinterruntimeInfoDTO> dtos = new List<PrinterruntimeInfoDTO>();
			// Every child gets the same inner_includes, so all children are expanded to the same
			// depth.
			foreach(var entityPrinterruntimeinfo in entity.Printerruntimeinfoes)
			{
	
				dtos.Add(PrinterruntimeInfoMapper.StatMapToDTO(entityPrinterruntimeinfo, inner_includes));
			}
			d.Printerruntimeinfos = dtos;
		}
		
		// Same pattern: "Stockarticlesupergroups" has 23 characters, so the substring starts at
		// index 24.
		if(d.HasSt){
			List<string> inner_includes = new List<string>();
			foreach(String include in includes)
			{
				if(include.StartsWith("Stockarticlesupergroups."))
				{
					String new_include = include.Substring(23 +1);
					inner_includes.Add(new_include);
				}
			}
			List<StockArticlesuperGroupDTO> dtos = new List<StockArticlesuperGroupDTO>();
			foreach(var entityStockarticlesupergroup in entity.Stockarticlesupergroups)
			{
	
				dtos.Add(StockArticlesuperGroupMapper.StatMapToDTO(entityStockarticlesupergroup, inner_includes));
			}
			d.Stockarticlesupergroups = dtos;
		}
		
		if(d.HasDo){
			List<string> inner_includes = new List<string>();
			foreach(String include in includes)
			{
				if(include.StartsWith("Documents."))
				{
					String new_include = include.Substring(9 +1);
					inner_includes.Add(new_include);
				}
			}
			List<DocumentDTO> dtos = new List<DocumentDTO>();
			foreach(var entityDocument in entity.Documents)
			{
	
				dtos.Add(DocumentMapper.StatMapToDTO(entityDocument, inner_includes));
			}
			d.Documents = dtos;
		}
		
		// Each archive maps through PrinterruntimeInfoArchiveMapper, which maps its device back
		// through this method only when the stripped list names "Printerdevice", so recursion
		// stops once the dotted paths run out.
		if(d.HasPri){
			List<string> inner_includes = new List<string>();
			foreach(String include in includes)
			{
				if(include.StartsWith("Printerruntimeinfoarchives."))
				{
					String new_include = include.Substring(26 +1);
					inner_includes.Add(new_include);
				}
			}
			List<PrinterruntimeInfoArchiveDTO> dtos = new List<PrinterruntimeInfoArchiveDTO>();
			foreach(var entityPrinterruntimeinfoarchive in entity.Printerruntimeinfoarchives)
			{
	
				dtos.Add(PrinterruntimeInfoArchiveMapper.StatMapToDTO(entityPrinterruntimeinfoarchive, inner_includes));
			}
			d.Printerruntimeinfoarchives = dtos;
		}
	
		return d;
	}//end method MapToDTO
	
	public PrinterDeviceDTO MapToDTO(Printerdevice entity, List<string> includes){
		return StatMapToDTO(entity, includes);
	}
	
	/// <summary>
	/// The tree amounts to e =&gt; new PrinterDeviceDTO { Id = e.Id, ... } over the same fifteen
	/// columns, assembled from getter and setter methods looked up by name. It uses the
	/// parameterless DTO constructor, so every relationship flag is false on projected DTOs and
	/// their relationship getters throw. A property renamed or retyped on either side makes
	/// GetMethod return null and this constructor fail.
	/// </summary>
	public PrinterDeviceMapper ()
	{
		var param1 = Expression.Parameter(typeof(Printerdevice), "e");
		expression =
			Expression.Lambda<System.Func<Printerdevice, PrinterDeviceDTO>>(Expression.MemberInit(Expression.New(typeof(PrinterDeviceDTO)), new MemberBinding[]{
			Expression.Bind(typeof(PrinterDeviceDTO).GetMethod("set_Id", new[] { typeof(int) }), Expression.Property(param1, typeof(Printerdevice).GetMethod("get_Id", new Type[] {}))), Expression.Bind(typeof(PrinterDeviceDTO).GetMethod("set_Version", new[] { typeof(int?) }), Expression.Property(param1, typeof(Printerdevice).GetMethod("get_Version", new Type[] {}))), Expression.Bind(typeof(PrinterDeviceDTO).GetMethod("set_OrganizationId", new[] { typeof(int) }), Expression.Property(param1, typeof(Printerdevice).GetMethod("get_OrganizationId", new Type[] {}))), Expression.Bind(typeof(PrinterDeviceDTO).GetMethod("set_IsActive", new[] { typeof(string) }), Expression.Property(param1, typeof(Printerdevice).GetMethod("get_IsActive", new Type[] {}))), Expression.Bind(typeof(PrinterDeviceDTO).GetMethod("set_Number", new[] { typeof(int) }), Expression.Property(param1, typeof(Printerdevice).GetMethod("get_Number", new Type[] {}))), Expression.Bind(typeof(PrinterDeviceDTO).GetMethod("set_Name", new[] { typeof(string) }), Expression.Property(param1, typeof(Printerdevice).GetMethod("get_Name", new Type[] {}))), Expression.Bind(typeof(PrinterDeviceDTO).GetMethod("set_Description", new[] { typeof(string) }), Expression.Property(param1, typeof(Printerdevice).GetMethod("get_Description", new Type[] {}))), Expression.Bind(typeof(PrinterDeviceDTO).GetMethod("set_Image", new[] { typeof(string) }), Expression.Property(param1, typeof(Printerdevice).GetMethod("get_Image", new Type[] {}))), Expression.Bind(typeof(PrinterDeviceDTO).GetMethod("set_Online", new[] { typeof(int?) }), Expression.Property(param1, typeof(Printerdevice).GetMethod("get_Online", new Type[] {}))), Expression.Bind(typeof(PrinterDeviceDTO).GetMethod("set_ActiveprofileId", new[] { typeof(int) }), Expression.Property(param1, typeof(Printerdevice).GetMethod("get_ActiveprofileId", new Type[] {}))), Expression.Bind(typeof(PrinterDeviceDTO).GetMethod("set_PrintertypeId", new[] { typeof(int) }), Expression.Property(param1, typeof(Printerdevice).GetMethod("get_PrintertypeId", new Type[] {}))), Expression.Bind(typeof(PrinterDeviceDTO).GetMethod("set_AcfId", new[] { typeof(int) }), Expression.Property(param1, typeof(Printerdevice).GetMethod("get_AcfId", new Type[] {}))), Expression.Bind(typeof(PrinterDeviceDTO).GetMethod("set_InfrastructureConfig", new[] { typeof(string) }), Expression.Property(param1, typeof(Printerdevice).GetMethod("get_InfrastructureConfig", new Type[] {}))), Expression.Bind(typeof(PrinterDeviceDTO).GetMethod("set_Printergroup", new[] { typeof(int?) }), Expression.Property(param1, typeof(Printerdevice).GetMethod("get_Printergroup", new Type[] {}))), Expression.Bind(typeof(PrinterDeviceDTO).GetMethod("set_DriverVersion", new[] { typeof(string) }), Expression.Property(param1, typeof(Printerdevice).GetMethod("get_DriverVersion", new Type[] {})))}), new ParameterExpression[]{param1});
	}//end method Mapper

}//end PrinterDeviceMapper
}
