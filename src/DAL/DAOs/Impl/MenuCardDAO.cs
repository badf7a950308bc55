/*
 * Reads and writes Menucard rows as MenuCardDTO objects through one shared instance, delegating to
 * the inherited Read, ReadFirst, save and delete helpers. Saves bump each DTO's Version first, and
 * ReadAllWithoutZero leaves out the row with Id 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;

namespace quaridex.DAL.daos.impl
{
    public class MenuCardDAO : BaseDao<MenuCardDTO, Menucard, MenuCardMapper, syrotec_xxx_context>,
        IDao<MenuCardDTO>
    {
        private static readonly MenuCardDAO _instance = new MenuCardDAO();

        public static MenuCardDAO GetInstance()
        {
            return _instance;
        }

        public new List<MenuCardDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }

        public List<MenuCardDTO> ReadAllWithoutZero(params string[] includes)
        {
            return Read(d => d.Id != 0, includes.ToList());
        }

        public new void DeleteAll(List<MenuCardDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public new void Delete(MenuCardDTO dto)
        {
            base.Delete(dto);
        }

        public MenuCardDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public MenuCardDTO ReadByNumber(int number, params string[] includes)
        {
            return ReadFirst(d => d.Number == number, includes.ToList());
        }

        public new long? CreateUpdate(MenuCardDTO dto)
        {
            // Null starts at 1 and other values rise by one, so 2 becomes 3; because this hides
            // the base member, calls through a BaseDao-typed reference save without the bump.
            dto.Version = dto.Version != null ? dto.Version + 1 : 1;
            return base.CreateUpdate(dto);
        }

        public new void CreateUpdateAll(List<MenuCardDTO> dtos)
        {
            // Every DTO is bumped in place, so calling this twice on the same list raises each
            // Version twice.
            dtos.ForEach(d => d.Version = d.Version != null ? d.Version + 1 : 1);
            base.CreateUpdateAll(dtos);
        }
    }
}
