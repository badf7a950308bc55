/*
 * Converts `GeneralParam` entities to and from `GeneralParamDTO` by copying `Paramflag` and
 * `Paramwert`. There are no navigations to map, so the includes passed to `StatMapToDTO` only
 * reach the DTO constructor, which ignores them. The constructor builds a two-member projection
 * expression for `SelectorDTO`. It looks up each accessor by name and type, so building that
 * expression fails if either property is renamed.
 */
using quaridex.SyrotecDatastoreModels.Models;
using System;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace quaridex.DAL.dtos.impl
{
    public   class GeneralParamMapper :  IMap< GeneralParamDTO, GeneralParam >
    {

        private Expression< Func< GeneralParam, GeneralParamDTO >> expression;
        public  static GeneralParam StatMapToEntity( GeneralParamDTO dto )
        {
return new global::quaridex.SyrotecDatastoreModels.Models.GeneralParam()
{
Paramflag = dto.Paramflag ,
Paramwert = dto.Paramwert 
};
        }

        public   GeneralParam MapToEntity( GeneralParamDTO dto )
        {
return StatMapToEntity( dto );
        }
		
		public  Expression< Func< GeneralParam, GeneralParamDTO >> SelectorDTO { get { return expression; } }

		public static GeneralParamDTO StatMapToDTO( GeneralParam entity, List<String> includes )
		{
GeneralParamDTO generalparamDTO =  new GeneralParamDTO( includes );
generalparamDTO.Paramflag = entity.Paramflag;
generalparamDTO.Paramwert = entity.Paramwert;

return generalparamDTO;
}


public   GeneralParamDTO MapToDTO( GeneralParam entity, List<String> includes )
{
     return StatMapToDTO( entity, includes );
}

					
		public GeneralParamMapper () {
			
        var entityMapper = Expression.Parameter(typeof(GeneralParam), "e");
expression = Expression.Lambda<Func<GeneralParam, GeneralParamDTO>>(
              Expression.MemberInit(Expression.New(typeof(GeneralParamDTO)),
			    Expression.Bind(typeof(GeneralParamDTO).GetMethod("set_Paramflag", new Type[] { typeof(System.String) }) , Expression.Property( entityMapper, typeof(GeneralParam).GetMethod("get_Paramflag"))),
                Expression.Bind(typeof(GeneralParamDTO).GetMethod("set_Paramwert", new Type[] { typeof(System.String) }) , Expression.Property( entityMapper, typeof(GeneralParam).GetMethod("get_Paramwert")))),
              new ParameterExpression[] {entityMapper});		
		}
    }
}
