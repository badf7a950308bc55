/*
 * Wraps recipe storage in a shared instance of the generic base DAO with the Recipe DTO, entity,
 * mapper and syrotec_xxx_context. Calls are forwarded to the base class after include names become
 * a list. Saves increase each DTO's Version first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using quaridex.SyrotecModels.Models;
using quaridex.DAL.dtos.impl;
using Microsoft.Extensions.DependencyInjection;

namespace quaridex.DAL.daos.impl
{
    public class RecipeDAO : BaseDao<RecipeDTO, Recipe, RecipeMapper, syrotec_xxx_context>,
        IDao<RecipeDTO>
    {
        public static RecipeDAO GetInstance()
        {
            return _instance;
        }

        private static readonly RecipeDAO _instance = new RecipeDAO();

        public List<RecipeDTO> ReadAll(params string[] includes)
        {
            return base.ReadAll(includes.ToList());
        }
        
        public List<RecipeDTO> ReadAllWithoutZero(params string[] includes)
        {
            // Returns every recipe except those with Id 0.
            return Read(d => d.Id != 0, includes.ToList());
        }

        public void DeleteAll(List<RecipeDTO> dtos)
        {
            base.DeleteAll(dtos);
        }

        public void Delete(RecipeDTO dto)
        {
            base.Delete(dto);
        }

        public RecipeDTO ReadById(long id, params string[] includes)
        {
            return ReadFirst(d => d.Id == id, includes.ToList());
        }

        public long? CreateUpdate(RecipeDTO dto)
        {
            dto.Version = (dto.Version == null ? 1 : dto.Version + 1);
            // Version has just been set, to 1 if it was null or one higher otherwise, for example
            // 7 to 8. The base then saves the changed DTO and returns its id.
            return base.CreateUpdate(dto);
        }

        public void CreateUpdateAll(List<RecipeDTO> dtos)
        {
            dtos.ForEach(d => d.Version = (d.Version == null ? 1 : d.Version + 1));
            base.CreateUpdateAll(dtos);
        }
    }
}
