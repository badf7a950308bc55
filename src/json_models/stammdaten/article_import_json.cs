/*
 * Converts sales article records between a flat JSON import shape and SalesArticleDTO. The DTO
 * constructor fills the properties for export, GetNewDTOFromJSON creates a DTO for an incoming
 * record, and OverrideDTOFromJSON updates a stored one. The three ICompareDTO getters return ID,
 * name and artnrmain as the values used to match records. Several properties change names on the
 * way, for example feinsparte to DetailcategoryId, rezfunction to Type and rezsort to Priority,
 * and quantity and nutrition values pass through MathImpl.Convert in each direction.
 */
using Newtonsoft.Json;
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;

namespace quaridex.json_models.stammdaten
{
    public class article_import_json : ICompareDTO<SalesArticleDTO>
    {
        public int ID { get; set; }
        public string active { get; set; }
        /// <summary>
        /// artnrmain is the non-nullable main article number mapped to Number; artnr1 and artnr2
        /// are strings mapped to Number1 and Number2.
        /// </summary>
        public int artnrmain { get; set; }
        public string artnr1 { get; set; }
        public string artnr2 { get; set; }
        /// <summary>
        /// name feeds both the DTO's Name and GetNameForCheck; name1 to name5 map to Name1 to Name5
        /// and displayname to NameDisplay.
        /// </summary>
        public string name { get; set; }
        public string description { get; set; }
        public string name1 { get; set; }
        public string name2 { get; set; }
        public string name3 { get; set; }
        public string name4 { get; set; }
        public string name5 { get; set; }
        public string displayname { get; set; }
        public string instruction { get; set; }
        /// <summary>
        /// feinsparte is the only non-nullable category id and maps to DetailcategoryId, while
        /// financetype, meccode, sortorder and pricelevel are nullable and map to FinancetypeId,
        /// MeccodeId, SortorderId and PricelevelId.
        /// </summary>
        public int feinsparte { get; set; }
        public int? financetype { get; set; }
        public string rezfunction { get; set; }
        public int? meccode { get; set; }
        public int? sortorder { get; set; }
        public int? pricelevel { get; set; }
        public string minusprice { get; set; }
        /// <summary>
        /// blocked is stored in the DTO's Locked property.
        /// </summary>
        public string blocked { get; set; }
        /// <summary>
        /// The quantity values are nullable doubles that go through MathImpl.Convert in both
        /// directions rather than being assigned directly.
        /// </summary>
        public double? currentquantity { get; set; }
        public string quantitycontrol { get; set; }
        public double? notificationquantity { get; set; }
        public string usestandard { get; set; }
        public double? standardquantity { get; set; }
        public string quantity_control_day_end_inactive { get; set; }
        /// <summary>
        /// rezsort maps to the DTO's Priority, not to SortorderId, which comes from sortorder.
        /// </summary>
        public int rezsort { get; set; }
        /// <summary>
        /// namedescr1 to namedescr5 map to Description1 to Description5, while description maps to
        /// Description.
        /// </summary>
        public string namedescr1 { get; set; }
        public string namedescr2 { get; set; }
        public string namedescr3 { get; set; }
        public string namedescr4 { get; set; }
        public string namedescr5 { get; set; }
        public string alwayssplit { get; set; }
        public string negativetender { get; set; }
        public string color { get; set; }
        public string usenetto { get; set; }
        /// <summary>
        /// Nutrition values, each nullable and converted through MathImpl.Convert just like the
        /// quantities.
        /// </summary>
        public double? energy { get; set; }
        public double? fat { get; set; }
        public double? saturatedfat { get; set; }
        public double? carbohydrate { get; set; }
        public double? sugar { get; set; }
        public double? dietaryfiber { get; set; }
        public double? protein { get; set; }
        public double? salt { get; set; }
        public string forreport { get; set; }
        public string image { get; set; }
        public string showinwebshop { get; set; }

        public article_import_json() { }

        /// <summary>
        /// Fills the import shape from a stored article; the assignments follow a different order
        /// than the property list, but each of the properties is set exactly once.
        /// </summary>
        public article_import_json(SalesArticleDTO item)
        {
            ID = item.Id;
            active = item.IsActive;
            name = item.Name;
            artnrmain = item.Number;
            artnr1 = item.Number1;
            artnr2 = item.Number2;
            color = item.Colour;
            feinsparte = item.DetailcategoryId;
            meccode = item.MeccodeId;
            financetype = item.FinancetypeId;
            rezfunction = item.Type;
            sortorder = item.SortorderId;
            pricelevel = item.PricelevelId;
            alwayssplit = item.AllowedSplitAlways;
            minusprice = item.Minusprice;
            negativetender = item.AllowedNegativeTender;
            quantitycontrol = item.QuantityControlActive;
            // The DTO's quantity values reach the double? properties only through
            // MathImpl.Convert, the same helper used for the nutrition values below.
            notificationquantity = MathImpl.Convert(item.NotificationQuantity);
            usestandard = item.StandardQuantityActive;
            standardquantity = MathImpl.Convert(item.StandardQuantity);
            currentquantity = MathImpl.Convert(item.CurrentQuantity);
            name1 = item.Name1;
            name2 = item.Name2;
            name3 = item.Name3;
            name4 = item.Name4;
            name5 = item.Name5;
            description = item.Description;
            namedescr1 = item.Description1;
            namedescr2 = item.Description2;
            namedescr3 = item.Description3;
            namedescr4 = item.Description4;
            namedescr5 = item.Description5;
            displayname = item.NameDisplay;
            instruction = item.Instructions;
            blocked = item.Locked;
            rezsort = item.Priority;
            usenetto = item.UseNetto;
            energy = MathImpl.Convert(item.Energy);
            fat = MathImpl.Convert(item.Fat);
            saturatedfat = MathImpl.Convert(item.Saturatedfat);
            carbohydrate = MathImpl.Convert(item.Carbohydrate);
            sugar = MathImpl.Convert(item.Sugar);
            dietaryfiber = MathImpl.Convert(item.Dietaryfiber);
            protein = MathImpl.Convert(item.Protein);
            salt = MathImpl.Convert(item.Salt);
            forreport = item.ForReport;
            image = item.Image;
            showinwebshop = item.ShowInWebshop;
            quantity_control_day_end_inactive = item.QuantityControlDayEndInactive;
        }

        /// <summary>
        /// Builds a new DTO for an incoming record; unlike OverrideDTOFromJSON it also sets Id,
        /// OrganizationId and CurrentQuantity.
        /// </summary>
        public SalesArticleDTO GetNewDTOFromJSON()
        {
            return new SalesArticleDTO
            {
                Id = this.ID,
                OrganizationId = orga.GetOrgNumberNegative(),
                IsActive = this.active,
                Name = this.name,
                Number = this.artnrmain,
                Number1 = this.artnr1,
                Number2 = this.artnr2,
                Colour = this.color,
                DetailcategoryId = this.feinsparte,
                MeccodeId = this.meccode,
                FinancetypeId = this.financetype,
                Type = this.rezfunction,
                SortorderId = this.sortorder,
                PricelevelId = this.pricelevel,
                AllowedSplitAlways = this.alwayssplit,
                Minusprice = this.minusprice,
                AllowedNegativeTender = this.negativetender,
                QuantityControlActive = this.quantitycontrol,
                CurrentQuantity = MathImpl.Convert(currentquantity),
                Locked = this.blocked,
                NotificationQuantity = MathImpl.Convert(notificationquantity),
                StandardQuantityActive = this.usestandard,
                StandardQuantity = MathImpl.Convert(standardquantity),
                Name1 = this.name1,
                Name2 = this.name2,
                Name3 = this.name3,
                Name4 = this.name4,
                Name5 = this.name5,
                Description = this.description,
                Description1 = this.namedescr1,
                Description2 = this.namedescr2,
                Description3 = this.namedescr3,
                Description4 = this.namedescr4,
                Description5 = this.namedescr5,
                NameDisplay = this.displayname,
                Instructions = this.instruction,
                Priority = this.rezsort,
                UseNetto = this.usenetto,
                Energy = MathImpl.Convert(energy),
                Fat = MathImpl.Convert(fat),
                Saturatedfat = MathImpl.Convert(saturatedfat),
                Carbohydrate = MathImpl.Convert(carbohydrate),
                Sugar = MathImpl.Convert(sugar),
                Dietaryfiber = MathImpl.Convert(dietaryfiber),
                Protein = MathImpl.Convert(protein),
                Salt = MathImpl.Convert(salt),
                ForReport = this.forreport,
                Image = this.image,
                ShowInWebshop = this.showinwebshop,
                QuantityControlDayEndInactive = this.quantity_control_day_end_inactive
            };
        }

        /// <summary>
        /// Updates a stored article in place. Id, OrganizationId and CurrentQuantity are not
        /// assigned, so the stored values survive, while every other mapped field is replaced, with
        /// null when the JSON property is null.
        /// </summary>
        public void OverrideDTOFromJSON(SalesArticleDTO org)
        {
            org.IsActive = this.active;
            org.Name = this.name;
            org.Number = this.artnrmain;
            org.Number1 = this.artnr1;
            org.Number2 = this.artnr2;
            org.Colour = this.color;
            org.DetailcategoryId = this.feinsparte;
            org.MeccodeId = this.meccode;
            org.FinancetypeId = this.financetype;
            org.Type = this.rezfunction;
            org.SortorderId = this.sortorder;
            org.PricelevelId = this.pricelevel;
            org.AllowedSplitAlways = this.alwayssplit;
            org.Minusprice = this.minusprice;
            org.AllowedNegativeTender = this.negativetender;
            org.QuantityControlActive = this.quantitycontrol;
            // Quantities are converted back through MathImpl.Convert, mirroring the constructor's
            // conversion into the double? properties.
            org.NotificationQuantity = MathImpl.Convert(notificationquantity);
            org.StandardQuantityActive = this.usestandard;
            org.StandardQuantity = MathImpl.Convert(standardquantity);
            org.Name1 = this.name1;
            org.Name2 = this.name2;
            org.Name3 = this.name3;
            org.Name4 = this.name4;
            org.Name5 = this.name5;
            org.Description = this.description;
            org.Description1 = this.namedescr1;
            org.Description2 = this.namedescr2;
            org.Description3 = this.namedescr3;
            org.Description4 = this.namedescr4;
            org.Description5 = this.namedescr5;
            org.NameDisplay = this.displayname;
            org.Instructions = this.instruction;
            // rezsort is written to Priority, matching the mapping in the constructor and in
            // GetNewDTOFromJSON.
            org.Priority = this.rezsort;
            org.UseNetto = this.usenetto;
            org.Energy = MathImpl.Convert(energy);
            org.Fat = MathImpl.Convert(fat);
            org.Saturatedfat = MathImpl.Convert(saturatedfat);
            org.Carbohydrate = MathImpl.Convert(carbohydrate);
            org.Sugar = MathImpl.Convert(sugar);
            org.Dietaryfiber = MathImpl.Convert(dietaryfiber);
            org.Protein = MathImpl.Convert(protein);
            org.Salt = MathImpl.Convert(salt);
            org.ForReport = this.forreport;
            org.Image = this.image;
            org.ShowInWebshop = this.showinwebshop;
            org.QuantityControlDayEndInactive = this.quantity_control_day_end_inactive;
        }

        /// <summary>
        /// Widens the int ID to long?, so an ID of 17 is returned as 17; the result is never null
        /// here.
        /// </summary>
        public long? GetID()
        {
            return this.ID;
        }

        /// <summary>
        /// The name is returned exactly as deserialized, with no trimming or case change.
        /// </summary>
        public string GetNameForCheck()
        {
            return this.name;
        }

        /// <summary>
        /// The main article number artnrmain, widened from int, is the number used for checks;
        /// artnr1 and artnr2 play no part in it.
        /// </summary>
        public long? GetNumberForCheck()
        {
            return this.artnrmain;
        }
    }
}
