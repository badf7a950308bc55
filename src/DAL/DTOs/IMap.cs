using System;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace quaridex.DAL.dtos {
    /// <summary>
    /// Diese Interface steht fuer Mapping-Funktionen zur Verfuegung, die von einem bestimmten DTO-Typen zu einem Entity
    /// und wieder zurueckmappen muesse. Die Mapping-Funktion laesst sich ueber die Erweiterung der Standardmethode Select
    /// ueber alle zu mappenden Typen andwenden.
    /// </summary>
    /// <typeparam name="TDTO">Das DTO</typeparam>
    /// <typeparam name="TEntity">Das Entity <see cref="IEntity" />.</typeparam>
    public interface IMap<TDTO, TEntity> {
        /// <summary>
        /// Ein IDao soll fuer den Datentyp DTO die Datenbankspeicherung leisten. Um bei der Nutzung dieser IDaos hierzu
        /// einheitliche Strukturen zu haben, soll ueber die IDao eine IMap herausgegeben werden koennen, in der alle Mappings
        /// fuer den Datentyp enthalten sind.
        /// </summary>
        TEntity MapToEntity(TDTO dto);

        /// <summary>
        /// Dieser Ausdruck muss in der Lage sein, ein Entity auf ein DTO zu mappen.
        /// </summary>
        Expression<Func<TEntity, TDTO>> SelectorDTO { get; }

        /// <summary>
        /// Diese Funktion soll hilfreich fuer die Abbildung von einem Entity auf ein DTO beluecksichtigen,
        /// dass mehrere Punkte von DTOs aus Entities abgebildet werden und die Information, welche
        /// der Elemente beruecksichtigt werden soll.
        /// </summary>
        /// <remarks>Es irrelevant welcher Datentyp, ist anzugeben, da dies vollstaendig Abhaengig von TDTO ist.</remarks>
        TDTO MapToDTO(TEntity entity, List<String> includes);
    }
}
