/*
 * Carries one price formula row, records which related objects were loaded, and renders itself as
 * SQL column and value lists for the Priceformulas table. The include list given at construction
 * sets one flag per relation. Each relation getter throws SyrotecClassNotEagerLoadedException when
 * its flag is false, while every setter stores the value without checking. The compare helpers
 * expose Id, Name and Number for identity checks.
 */
using System;
using System.Collections.Generic;
using quaridex;
using quaridex.SyrotecModels.Models;

namespace quaridex.DAL.dtos.impl
{
	public class PriceFormulaDTO : IDTO
	{

		/// <summary>
		/// Each flag is set only by the include constructor and guards one navigation getter; HasBa
		/// guards BaseFK and is set by the include "Pricelevel", not "Pricelevels".
		/// </summary>
		public bool HasOr { get; private set; }
		public bool HasBa { get; private set; }
		public bool HasPr { get; private set; }
		public bool HasSp { get; private set; }

		public PriceFormulaDTO ()
		{
			Version = 0;
			IsActive = "Y";
			MainarticleOnly = "N";
			HasOr = false;
			HasBa = false;
			HasPr = false;
			HasSp = false;
		}

		/// <summary>
		/// Only exact names match, so "Organization.Name" sets no flag and unknown strings are
		/// ignored. Unlike the parameterless constructor, which sets Version 0, IsActive "Y" and
		/// MainarticleOnly "N", this one leaves Version and both strings null.
		/// </summary>
		public PriceFormulaDTO (List<string> includes)
		{
			foreach (string include in includes) {
				switch (include) {

				case "Organization":
					HasOr = true;
					break;

				case "Pricelevel":
					HasBa = true;
					break;

				case "Pricelevels":
					HasPr = true;
					break;

				case "Specializedpriceformulas":
					HasSp = true;
					break;
				}
			}
		}

		public int Id { get; set; }
		public Nullable<int> Version { get; set; }
		public int OrganizationId { get; set; }
		public string IsActive { get; set; }
		public int Number { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public string Image { get; set; }
		public int Base { get; set; }
		public long Factor { get; set; }
		public long Addition { get; set; }
		public string MainarticleOnly { get; set; }

		/// <summary>
		/// Id and Number are int, so these helpers always return a value, never null, despite the
		/// nullable return type.
		/// </summary>
		public Nullable<long> GetIdOrNullForCompare() {
			return Id;
		}

		public string GetNameOrNullForCompare() {
			return Name;
		}

		public Nullable<long> GetNumberOrNullForCompare() {
			return Number;
		}

		public string GetTableName()
		{
			return "Priceformulas";
		}

		public string GetColumns()
		{
			// Names are the snake_case table columns, e.g. MainarticleOnly is mainarticle_only.
			return "id, version, organization_id, is_active, number, name, description, image, base, factor, addition, mainarticle_only";
		}

		public string GetValues()
		{
			// The order must match GetColumns. Backslashes and single quotes inside strings are doubled, so O'Neil
			// becomes 'O''Neil'. A null value becomes the SQL literal null.
			return Id + ", "
				+ (Version != null ? Version.ToString() : "null") + ", "
				+ OrganizationId + ", "
				+ (IsActive == null ? "null" : "'" + IsActive.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", "
				+ Number + ", "
				+ (Name == null ? "null" : "'" + Name.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", "
				+ (Description == null ? "null" : "'" + Description.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", "
				+ (Image == null ? "null" : "'" + Image.Replace("\\", "\\\\").Replace("'", "''") + "'") + ", "
				+ Base + ", "
				+ Factor + ", "
				+ Addition + ", "
				+ (MainarticleOnly == null ? "null" : "'" + MainarticleOnly.Replace("\\", "\\\\").Replace("'", "''") + "'") ;
		}

		private OrganizationDTO _Organization;
		public virtual OrganizationDTO Organization 
		{
			get {
				// A value assigned through the setter still cannot be read unless the
				// "Organization" include was given, because setting does not change HasOr.
				if (!HasOr) {
					throw new SyrotecClassNotEagerLoadedException();
				}
				return _Organization;
			}
			set {
				_Organization = value;
			}
		}

		private PriceLevelDTO _BaseFK;
		public virtual PriceLevelDTO BaseFK 
		{
			get {
				if (!HasBa) {
					throw new SyrotecClassNotEagerLoadedException();
				}
				return _BaseFK;
			}
			set {
				_BaseFK = value;
			}
		}

		private ICollection<PriceLevelDTO> _Pricelevels;
		/// <summary>
		/// HasPr guards this collection separately from BaseFK, so requesting "Pricelevel" does not
		/// make Pricelevels readable.
		/// </summary>
		public virtual ICollection<PriceLevelDTO> Pricelevels 
		{
			get {
				if (!HasPr) {
					throw new SyrotecClassNotEagerLoadedException();
				}
				return _Pricelevels;
			}
			set {
				_Pricelevels = value;
			}
		}

		private ICollection<SpecializedPriceFormulaDTO> _Specializedpriceformulas;
		public virtual ICollection<SpecializedPriceFormulaDTO> Specializedpriceformulas 
		{
			get {
				if (!HasSp) {
					throw new SyrotecClassNotEagerLoadedException();
				}
				return _Specializedpriceformulas;
			}
			set {
				_Specializedpriceformulas = value;
			}
		}
	}
}
