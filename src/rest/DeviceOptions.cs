/*
 * Exposes a Grapevine REST resource under /deviceOptions that saves, deletes and loads device
 * profiles and their name/value options through the Entity Framework datastore context. Each route
 * opens its own context. The save route reads its input as JSON from the "options" query
 * parameter, and the delete and single-profile load routes read the profileId path parameter. Each
 * answer is a JSON string passed through Uri.EscapeUriString. Input problems travel as
 * SyrotecRuntimeException, which the save, delete and single-profile load routes turn into a
 * status or error JSON carrying the exception message. Saving either inserts a new profile and
 * reads back its generated key, or updates an existing one and replaces its options, before
 * inserting the options one row at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obvidor.enums;
using obvidor.jsonmodels;
using quaridex.SyrotecDatastoreModels;
using quaridex.SyrotecDatastoreModels.Models;
using quaridex.HelperClasses;
using MineNex.Support.Extensions;
using Grapevine.Interfaces.Server;
using Grapevine.Server;
using Grapevine.Server.Attributes;
using Grapevine.Shared;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using NLog;

namespace quaridex.rest
{
    [RestResource(BasePath = "/deviceOptions")]
    public class DeviceOptions
    {
        /// <summary>
        /// One static NLog logger shared by every instance of the resource.
        /// </summary>
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Texts sent back in the Message option of responses; the ones containing {0} are filled
        /// in with String.Format.
        /// </summary>
        private const String SaveSuccessMessage = "Speichern erfolgreich!";
        private const String DeleteSuccessMessage = "Löschen erfolgreich!";
        private const String NoOptionsSendErrorMessage = "Es wurden keine Optionen zum speichern übermittelt!";
        private const String InvalidJsonErrorMessage = "Ungültiger Json: {0}";
        private const String NoProfileFoundErrorMessage = "Es konnte kein Profil zur ID '{0}' gefunden werden!";
        private const String SaveProfileFailedErrorMessage = "Etwas ist beim Speichern des Profils fehlgeschlagen!";
        private const String OptionNotSavedProfileIdInvalidErrorMessage = "Optionen konnten nicht gespeichert werden. Ungültige Profil-ID!";
        private const String InvalidProfileIdErrorMessage = "Ungültige Profil-ID '{0}'!";

        /// <summary>
        /// Save runs on GET with the whole profile as JSON in the query string; a missing ProfileId
        /// means a new profile, any other value means an update of that profile.
        /// </summary>
        [RestRoute(HttpMethod = HttpMethod.GET, PathInfo = "/save")]
        public IHttpContext SaveDeviceOptions(IHttpContext httpContext)
        {
            try
            {
                JsonDeviceProfile profileJson = GetProfileJsonFromRequest(httpContext);

                if (profileJson.ProfileId == null)
                    AddNewProfile(profileJson);
                else
                    UpdateProfile(profileJson);
                
                // Passing false makes the Status option read "success".
                SetHttpResponse(httpContext, GenerateGenericSuccessFailureResponse(false, SaveSuccessMessage));
            }
            catch (SyrotecRuntimeException e)
            {
                SetHttpResponse(httpContext, GenerateGenericSuccessFailureResponse(true, e.Message));
            }
            catch (Exception e)
            {
                // Exceptions other than SyrotecRuntimeException are only logged here, and this
                // method sets no response for them.
                Logger.Error(e);
            }

            return httpContext;
        }

        /// <summary>
        /// Returns the deserialized profile; a missing "options" parameter or JSON that Newtonsoft
        /// cannot parse both surface as SyrotecRuntimeException, so the caller answers with an
        /// error status.
        /// </summary>
        private static JsonDeviceProfile GetProfileJsonFromRequest(IHttpContext httpContext)
        {
            String optionsJson = httpContext.Request.QueryString.GetValue<String>("options");

            if (optionsJson == null)
                throw new SyrotecRuntimeException(NoOptionsSendErrorMessage);

            try
            {
                return JsonConvert.DeserializeObject<JsonDeviceProfile>(optionsJson);
            }
            catch (Exception e)
            {
                Logger.Warn(e);
                // The raw JSON text is echoed back inside the error message.
                throw new SyrotecRuntimeException(String.Format(InvalidJsonErrorMessage, optionsJson));
            }
        }
        
        /// <summary>
        /// The checked lookup throws before anything is written, so an unknown ProfileId changes
        /// nothing; only after it succeeds are the profile fields and then the options saved.
        /// </summary>
        private static void UpdateProfile(JsonDeviceProfile profileJson)
        {
            using (var db = new datastoreContext())
            {
                DeviceProfile profile = GetCheckedProfileFromDatabase(db, profileJson.ProfileId);
                
                UpdateProfile(db, profile, profileJson);
                UpdateProfileOptions(db, profileJson);
            }
        }
        
        private static DeviceProfile GetCheckedProfileFromDatabase(datastoreContext db, long? profileId)
        {
            DeviceProfile profile = db.DeviceProfiles.FirstOrDefault(x => x.Id == profileId);
            
            if (profile == null)
                throw new SyrotecRuntimeException(String.Format(NoProfileFoundErrorMessage, profileId));

            return profile;
        }
        
        /// <summary>
        /// Unchecked variant that yields null for an unknown id, letting delete treat a missing
        /// profile as nothing to do.
        /// </summary>
        private static DeviceProfile GetProfileFromDatabase(datastoreContext db, long? profileId)
            => db.DeviceProfiles.FirstOrDefault(x => x.Id == profileId);

        /// <summary>
        /// Only Name and DeviceType are copied from the JSON; the profile keeps its Id.
        /// </summary>
        private static void UpdateProfile(datastoreContext db, DeviceProfile profile, JsonDeviceProfile profileJson)
        {
            profile.Name = profileJson.ProfileName;
            profile.DeviceType = profileJson.DeviceType;
            UpdateEntry(db, profile);
        }
        
        /// <summary>
        /// Replace semantics: every stored option of the profile is deleted and committed first,
        /// then each option in the JSON is inserted as a new row with Id 0. For example, profile 5
        /// holding two options and saved with three ends up with exactly those three.
        /// </summary>
        private static void UpdateProfileOptions(datastoreContext db, JsonDeviceProfile profileJson)
        {
            RemoveReferencedProfileOptions(db, profileJson.ProfileId);
            SaveOptionsToProfile(db, profileJson);
        }
        
        private static void RemoveReferencedProfileOptions(datastoreContext db, long? profileId)
        {
            // Projecting to stub entities that carry only Id lets RemoveRange mark the rows
            // deleted without loading their Name and Value.
            db.DeviceProfileOptions.RemoveRange(db.DeviceProfileOptions.Where(x => x.DeviceProfileId == profileId).Select(x => new DeviceProfileOption { Id = x.Id }));
            // Commits the deletions before any new option is inserted.
            db.SaveChanges();
        }

        private static void AddNewProfile(JsonDeviceProfile profileJson)
        {
            using (var db = new datastoreContext())
            {
                DeviceProfile profile = GenerateNewDeviceProfile(db, profileJson);
                // SaveOptionsToProfile reads the profile id from the JSON, so the key the database
                // gave the new profile must be copied there first.
                UpdateProfileIdInJson(profileJson, profile);
                
                SaveOptionsToProfile(db, profileJson);
            }
        }

        private static DeviceProfile GenerateNewDeviceProfile(datastoreContext db, JsonDeviceProfile profileJson)
        {
            // Id starts at its default of 0; after UpdateEntry saves, this same object carries the
            // key read back by GetGeneratedProfileId.
            var profile = new DeviceProfile
            {
                Id = 0,
                DeviceType = profileJson.DeviceType,
                Name = profileJson.ProfileName,
            };

            UpdateEntry(db, profile);
            return profile;
        }
        
        private static void UpdateProfileIdInJson(JsonDeviceProfile profileJson, DeviceProfile profile) 
            => profileJson.ProfileId = GetGeneratedProfileId(profile);

        /// <summary>
        /// Uses reflection to find the first public property named "ID" (case-insensitive, so Id
        /// matches) or "DeviceProfile_ID". It reads that property's boxed value and converts it to
        /// long. A missing property or a null value throws the save-failed error.
        /// </summary>
        private static long GetGeneratedProfileId(DeviceProfile profile)
        {
            var profileType = typeof(DeviceProfile);
            var generatedIdProperty = profileType.GetProperties().FirstOrDefault(p => p.Name.Equals("ID", StringComparison.OrdinalIgnoreCase) || p.Name.Equals(profileType.Name + "_ID", StringComparison.OrdinalIgnoreCase));
            var profileId = generatedIdProperty?.GetValue(profile, null);

            if (profileId == null)
                throw new SyrotecRuntimeException(SaveProfileFailedErrorMessage);

            return Convert.ToInt64(profileId);
        }
        
        /// <summary>
        /// Rejects a null, zero or negative ProfileId: null becomes 0 and fails the check, so
        /// options are never written without a positive profile key.
        /// </summary>
        private static void SaveOptionsToProfile(datastoreContext db, JsonDeviceProfile profile)
        {
            long id = profile.ProfileId ?? 0;

            if (id <= 0)
                throw new SyrotecRuntimeException(OptionNotSavedProfileIdInvalidErrorMessage);

            foreach (JsonDeviceProfileOption option in profile.DeviceOptions)
                SaveOption(db, option, id);
        }
        /// <summary>
        /// The option's own Id from the JSON is ignored; each option becomes a new row linked by
        /// profileId.
        /// </summary>
        private static void SaveOption(datastoreContext db, JsonDeviceProfileOption option, long profileId)
        {
            var profileOption = new DeviceProfileOption()
            {
                Id = 0,
                DeviceProfileId = profileId,
                Name = option.Name,
                Value = option.Value,
            };

            UpdateEntry(db, profileOption);
        }

        /// <summary>
        /// Marks the entity for Update and saves at once, so every profile and option write is
        /// committed by its own SaveChanges call rather than in one batch.
        /// </summary>
        private static void UpdateEntry<TEntity>(DbContext db, TEntity entry)
        {
            db.Entry(entry);
            db.Update(entry);
            db.SaveChanges();
        }

        /// <summary>
        /// Delete also runs on GET, with the id taken from the path.
        /// </summary>
        [RestRoute(HttpMethod = HttpMethod.GET, PathInfo = "/delete/[profileId]")]
        public IHttpContext DeleteDeviceOption(IHttpContext httpContext)
        {
            try
            {
                // An unparsable id throws before any database work, and the caller answers with an
                // error status.
                DeleteProfileById(GetProfileIdFromRequest(httpContext));
                SetHttpResponse(httpContext, GenerateGenericSuccessFailureResponse(false, DeleteSuccessMessage));
            }
            catch (SyrotecRuntimeException e)
            {
                SetHttpResponse(httpContext, GenerateGenericSuccessFailureResponse(true, e.Message));
            }

            return httpContext;
        }
        
        /// <summary>
        /// An id with no matching profile returns silently, so the caller still reports success.
        /// </summary>
        private static void DeleteProfileById(long profileId)
        {
            using (var db = new datastoreContext())
            {
                DeviceProfile profile = GetProfileFromDatabase(db, profileId);
                
                if (profile == null)
                    return;
                
                db.DeviceProfiles.Remove(profile);
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Lists every profile with only id, name and device type; DeviceOptions is not filled in.
        /// </summary>
        [RestRoute(HttpMethod = HttpMethod.GET, PathInfo = "/load")]
        public IHttpContext LoadAllProfiles(IHttpContext httpContext)
        {
            using (var db = new datastoreContext())
            {
                var profiles = GetAllProfiles(db);
                SetHttpResponse(httpContext, profiles.ToJsonString());
                return httpContext;
            }
        }

        /// <summary>
        /// The projection runs inside the query, so only those three fields are read per profile.
        /// </summary>
        private static List<JsonDeviceProfile> GetAllProfiles(datastoreContext db)
            => db.DeviceProfiles.Select(x => new JsonDeviceProfile() { ProfileId = x.Id, ProfileName = x.Name, DeviceType = x.DeviceType }).ToList();

        /// <summary>
        /// Returns one profile with all its options; failures use the load-error shape (ProfileId
        /// -1) instead of the Status shape.
        /// </summary>
        [RestRoute(HttpMethod = HttpMethod.GET, PathInfo = "/load/[profileId]")]
        public IHttpContext LoadProfile(IHttpContext httpContext)
        {
            try
            {
                using (var db = new datastoreContext())
                {
                    long profileId = GetProfileIdFromRequest(httpContext);
                    DeviceProfile profile = GetCheckedProfileFromDatabase(db, profileId);
                    JsonDeviceProfile profileJson = GenerateJsonFromProfile(db, profile);

                    SetHttpResponse(httpContext, profileJson.ToJsonString());
                }
            }
            catch (SyrotecRuntimeException e)
            {
                SetHttpResponse(httpContext, GenerateLoadError(e.Message));
            }

            return httpContext;
        }
        
        /// <summary>
        /// Reads the profileId path segment and requires it to parse as a long; for example "abc"
        /// fails and its text appears in the error message.
        /// </summary>
        private static long GetProfileIdFromRequest(IHttpContext httpContext)
        {
            String profileId = httpContext.Request.PathParameters["profileId"];

            if (!long.TryParse(profileId, out long id))
                throw new SyrotecRuntimeException(String.Format(InvalidProfileIdErrorMessage, profileId));

            return id;
        }

        private static JsonDeviceProfile GenerateJsonFromProfile(datastoreContext db, DeviceProfile profile)
        {
            return new JsonDeviceProfile
            {
                ProfileId = profile.Id,
                ProfileName = profile.Name,
                DeviceType = profile.DeviceType,
                DeviceOptions = GenerateProfileOptionsList(db, profile),
            };

        }

        /// <summary>
        /// Collects the options whose DeviceProfileId equals the profile's Id, copying each
        /// option's Id, Name and Value.
        /// </summary>
        private static List<JsonDeviceProfileOption> GenerateProfileOptionsList(datastoreContext db, DeviceProfile profile)
            => db.DeviceProfileOptions.Where(x => x.DeviceProfileId == profile.Id)
                .Select(x => new JsonDeviceProfileOption
                {
                    Id = x.Id,
                    Name = x.Name,
                    Value = x.Value,
                }).ToList();
        
        
        /// <summary>
        /// Reuses the profile JSON shape as a status envelope: ProfileName "Status" and two
        /// options, Status ("error" when error is true, else "success") and Message. For example,
        /// error true with a lookup message yields Status "error" plus that message.
        /// </summary>
        private static String GenerateGenericSuccessFailureResponse(bool error, String message)
        {
            var result = new JsonDeviceProfile
            {
                DeviceType = DeviceType.Unknown,
                ProfileName = "Status",
                DeviceOptions = new List<JsonDeviceProfileOption>()
                {
                    new JsonDeviceProfileOption {Name = "Status", Value = error ? "error" : "success"},
                    new JsonDeviceProfileOption {Name = "Message", Value = message},
                },
            };

            return result.ToJsonString();
        }
        
        /// <summary>
        /// Marks the result with ProfileId -1, ProfileName "Error" and a single Message option.
        /// </summary>
        private static String GenerateLoadError(String message)
        {
            var error = new JsonDeviceProfile()
            {
                ProfileId = -1,
                ProfileName = "Error",
                DeviceType = DeviceType.Unknown,
                DeviceOptions = new List<JsonDeviceProfileOption>()
                {
                    new JsonDeviceProfileOption {Id = -1, Name = "Message", Value = message},
                }
            };

            return error.ToJsonString();
        }

        private static void SetHttpResponse(IHttpContext context, String response)
        {
            // The whole JSON is escaped with Uri.EscapeUriString before sending, so, for example,
            // each space arrives as %20 and each double quote as %22, and clients must unescape
            // the body before parsing it.
            context.Response.SendResponse(Uri.EscapeUriString(response));
        }
    }
}
