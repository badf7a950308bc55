/*
 * Converts between the ReportJournalFav entity and ReportJournalFavDTO by copying the same sixteen
 * Fav* properties one to one, in either direction. The static StatMap* methods do the copying, and
 * the instance MapToEntity and MapToDTO only forward to them, so the mapper works both through the
 * IMap interface and as static calls. The constructor also builds SelectorDTO, an expression tree
 * for the same entity-to-DTO copy, which a LINQ provider can translate into a query projection
 * instead of running it in memory. Adding a property means editing all three copies, since nothing
 * ties them together.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using quaridex.SyrotecDatastoreModels.Models;

namespace quaridex.DAL.dtos.impl
{
    public class ReportJournalFavMapper : IMap<ReportJournalFavDTO, ReportJournalFav>
    {
        /// <summary>
        /// Built once per mapper instance in the constructor and never reassigned, so every read of
        /// SelectorDTO returns this same tree.
        /// </summary>
        private Expression<Func<ReportJournalFav, ReportJournalFavDTO>> expression;

        /// <summary>
        /// Builds a new entity with a plain object initializer, and no include names play any part
        /// on this side. A null dto throws NullReferenceException on the first property read.
        /// </summary>
        public static ReportJournalFav StatMapToEntity(ReportJournalFavDTO dto)
        {                     
            return new ReportJournalFav
            {
                FavId = dto.FavId,
                FavVon = dto.FavVon,
                FavBis = dto.FavBis,
                FavKind = dto.FavKind,
                FavInterval = dto.FavInterval,
                FavReltime = dto.FavReltime,
                FavFilterart = dto.FavFilterart,
                FavFilterkellner = dto.FavFilterkellner,
                FavFiltertisch = dto.FavFiltertisch,
                FavFiltertime = dto.FavFiltertime,
                FavSortby = dto.FavSortby,
                FavFilterfs = dto.FavFilterfs,
                FavFilterweekday = dto.FavFilterweekday,
                FavFilterbetriebsstelle = dto.FavFilterbetriebsstelle,
                FavFilterverkaufsstelle = dto.FavFilterverkaufsstelle,
                FavName = dto.FavName
            };
        }     
    
        public ReportJournalFav MapToEntity(ReportJournalFavDTO dto)
        {
            return StatMapToEntity(dto);
        }       
        
        /// <summary>
        /// Returns the tree made in the constructor, not a copy. Sharing it between callers works
        /// because expression trees are immutable.
        /// </summary>
        public Expression<Func<ReportJournalFav, ReportJournalFavDTO>> SelectorDTO
        {
            get { return expression; }
        }       
   
        /// <summary>
        /// The includes list goes only to the DTO constructor. This method maps no nested objects
        /// and reads no include names itself.
        /// </summary>
        public static ReportJournalFavDTO StatMapToDTO(ReportJournalFav entity, List<string> includes)
        {
            return new ReportJournalFavDTO(includes)
            {                                            
                FavId = entity.FavId,
                FavVon = entity.FavVon,
                FavBis = entity.FavBis,
                FavKind = entity.FavKind,
                FavInterval = entity.FavInterval,
                FavReltime = entity.FavReltime,
                FavFilterart = entity.FavFilterart,
                FavFilterkellner = entity.FavFilterkellner,
                FavFiltertisch = entity.FavFiltertisch,
                FavFiltertime = entity.FavFiltertime,
                FavSortby = entity.FavSortby,
                FavFilterfs = entity.FavFilterfs,
                FavFilterweekday = entity.FavFilterweekday,
                FavFilterbetriebsstelle = entity.FavFilterbetriebsstelle,
                FavFilterverkaufsstelle = entity.FavFilterverkaufsstelle,
                FavName = entity.FavName
            };
        }
    

        public ReportJournalFavDTO MapToDTO(ReportJournalFav entity, List<string> includes)
        {
            return StatMapToDTO(entity, includes);
        }


        /// <summary>
        /// All of the mapper's work beyond plain copying happens here: building the projection tree
        /// once, through reflection.
        /// </summary>
        public ReportJournalFavMapper()
        {
            // The single parameter e stands for the entity row, and every property read in the
            // tree below refers to it.
            var e = Expression.Parameter(typeof(ReportJournalFav), "e");
            // Builds e => new ReportJournalFavDTO { FavId = e.FavId, ..., FavName = e.FavName },
            // finding each DTO setter and entity getter by its accessor name. The tree calls the
            // parameterless DTO constructor, so no includes reach DTOs produced this way. If a
            // property is renamed on either side, GetMethod returns null and building the tree
            // throws here, in the constructor, not later at query time.
            expression = Expression.Lambda<Func<ReportJournalFav, ReportJournalFavDTO>>(Expression.MemberInit(Expression.New(typeof(ReportJournalFavDTO)),Expression.Bind(typeof(ReportJournalFavDTO).GetMethod("set_FavId"), Expression.Property(e, typeof(ReportJournalFav).GetMethod("get_FavId"))),Expression.Bind(typeof(ReportJournalFavDTO).GetMethod("set_FavVon"), Expression.Property(e, typeof(ReportJournalFav).GetMethod("get_FavVon"))),Expression.Bind(typeof(ReportJournalFavDTO).GetMethod("set_FavBis"), Expression.Property(e, typeof(ReportJournalFav).GetMethod("get_FavBis"))),Expression.Bind(typeof(ReportJournalFavDTO).GetMethod("set_FavKind"), Expression.Property(e, typeof(ReportJournalFav).GetMethod("get_FavKind"))),Expression.Bind(typeof(ReportJournalFavDTO).GetMethod("set_FavInterval"), Expression.Property(e, typeof(ReportJournalFav).GetMethod("get_FavInterval"))),Expression.Bind(typeof(ReportJournalFavDTO).GetMethod("set_FavReltime"), Expression.Property(e, typeof(ReportJournalFav).GetMethod("get_FavReltime"))),Expression.Bind(typeof(ReportJournalFavDTO).GetMethod("set_FavFilterart"), Expression.Property(e, typeof(ReportJournalFav).GetMethod("get_FavFilterart"))),Expression.Bind(typeof(ReportJournalFavDTO).GetMethod("set_FavFilterkellner"), Expression.Property(e, typeof(ReportJournalFav).GetMethod("get_FavFilterkellner"))),Expression.Bind(typeof(ReportJournalFavDTO).GetMethod("set_FavFiltertisch"), Expression.Property(e, typeof(ReportJournalFav).GetMethod("get_FavFiltertisch"))),Expression.Bind(typeof(ReportJournalFavDTO).GetMethod("set_FavFiltertime"), Expression.Property(e, typeof(ReportJournalFav).GetMethod("get_FavFiltertime"))),Expression.Bind(typeof(ReportJournalFavDTO).GetMethod("set_FavSortby"), Expression.Property(e, typeof(ReportJournalFav).GetMethod("get_FavSortby"))),Expression.Bind(typeof(ReportJournalFavDTO).GetMethod("set_FavFilterfs"), Expression.Property(e, typeof(ReportJournalFav).GetMethod("get_FavFilterfs"))),Expression.Bind(typeof(ReportJournalFavDTO).GetMethod("set_FavFilterweekday"), Expression.Property(e, typeof(ReportJournalFav).GetMethod("get_FavFilterweekday"))),Expression.Bind(typeof(ReportJournalFavDTO).GetMethod("set_FavFilterbetriebsstelle"), Expression.Property(e, typeof(ReportJournalFav).GetMethod("get_FavFilterbetriebsstelle"))),Expression.Bind(typeof(ReportJournalFavDTO).GetMethod("set_FavFilterverkaufsstelle"), Expression.Property(e, typeof(ReportJournalFav).GetMethod("get_FavFilterverkaufsstelle"))),Expression.Bind(typeof(ReportJournalFavDTO).GetMethod("set_FavName"), Expression.Property(e, typeof(ReportJournalFav).GetMethod("get_FavName")))), e);
        }        
    }
}
