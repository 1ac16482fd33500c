/*
 * Keeps a local offline copy of customer data and offer images under the offline root folder, and
 * serves that copy back on request. Init must run first: it points the file service at the root
 * folder, wipes the folder when its stored layout version is missing or older than CurrentVersion,
 * and recreates the Resources subfolder. RefreshAllContentAsync downloads the five basic data sets
 * in parallel through SaveBasicData. That method unwraps each server reply from a two-element
 * data/error array, passes the data through a per-type filter and writes the result as plain JSON.
 * The discount offers captured by that filter then drive DownloadPicturesAsync, which fetches
 * their images using last-modified timestamps from resources_meta.json and deletes images that are
 * no longer referenced. The Get methods read the saved JSON files back and return default when a
 * file is missing.
 */
using Jalnotec.Customer.Core.Logging;
using Jalnotec.Customer.Engine.Common;
using Jalnotec.Customer.Engine.Models;
using Jalnotec.Customer.Engine.Models.Json;
using Jalnotec.Customer.Engine.Models.Rest;
using Jalnotec.Customer.Engine.Persistence;
using Jalnotec.Customer.Engine.Services.Abstract;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Plugin.Connectivity.Abstractions;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Jalnotec.Customer.Engine.Services.Implementation
{
    public class OfflineManager : IOfflineManager
    {
        /// <summary>
        /// Layout version written to version.txt. Init wipes the whole offline folder whenever the
        /// stored number is lower, so raising this value discards every cached file on the next
        /// start.
        /// </summary>
        private const int CurrentVersion = 1;
        private const string ResourcesSubFolder = "Resources";
        private const string VersionFileName = "version.txt";
        /// <summary>
        /// Maps each cached image's file name to the Last-Modified value of its last successful
        /// download. It lives in the offline root, beside the data files.
        /// </summary>
        private const string ResourcesMeta = "resources_meta.json";

        private static readonly ILogger logger = new ClassLogger(nameof(OfflineManager));

        private class BasicData
        {
            public BasicData(string url, string fileName)
            {
                this.Url = url;
                this.FileName = fileName;
            }

            public string Url { get; }
            public string FileName { get; }
        }

        /// <summary>
        /// Gives each data type's endpoint path, joined to Globals.RootUrl when downloading, and
        /// the name of the JSON file it is cached in at the offline root. The Get methods and
        /// RefreshAllContentAsync look entries up by key, so every OfflineDataType they use needs
        /// an entry here.
        /// </summary>
        private readonly ImmutableDictionary<OfflineDataType, BasicData> basicData = ImmutableDictionary<OfflineDataType, BasicData>.Empty
            .Add(OfflineDataType.ProfileData, new BasicData("/service/profile/GetProfileData", "ProfileData.json"))
            .Add(OfflineDataType.LoyaltyCards, new BasicData("/service/profile/GetLoyaltyCards", "LoyaltyCards.json"))
            .Add(OfflineDataType.PluscardInfo, new BasicData("/service/profile/GetPlusCardInfo", "PlusCardInfo.json"))
            .Add(OfflineDataType.BonusVouchers, new BasicData("/service/order/GetBonusVouchers", "BonusVouchers.json"))
            .Add(OfflineDataType.PersonalizedOffers, new BasicData("/service/personalizedoffers/GetPersonalizedOffers", "PersonalizedOffers.json"));

        /// <summary>
        /// Used only to convert the data and error parts of a downloaded reply. The files written
        /// to disk and read back use a default serializer instead.
        /// </summary>
        private static Newtonsoft.Json.JsonSerializer camelCaseSerializer = Newtonsoft.Json.JsonSerializer.Create(new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
        });

        private readonly IDownloader downloader;
        private readonly IFileService fileService;
        private readonly IConnectivity connectivity;
        private bool isDisabled;
        private readonly object sync = new object();

        public OfflineManager(IDownloader downloader, IFileService fileService, IConnectivity connectivity)
        {
            this.downloader = downloader;
            this.fileService = fileService;
            this.connectivity = connectivity;
        }

        public void Init()
        {
            // Set before anything else, since every relative path given to the file service
            // resolves against this folder, including the empty path that stands for the root
            // itself.
            fileService.Folder = Globals.RootOfflineFolder;

            try
            {
                int? version = GetOfflineVersion();
                // Example: a missing version.txt, unparsable text or "0" each lead to deleting the
                // root folder, while "1" keeps the existing files.
                if (!version.HasValue || version < CurrentVersion)
                {
                    fileService.DeleteDirectory("");
                }

                // Recreates the root after a wipe, and creates it on first run.
                fileService.AssureFolderExists();

                if (!fileService.DirectoryExists(ResourcesSubFolder))
                {
                    fileService.CreateDirectory(ResourcesSubFolder);
                }

                // Written on every Init that gets this far, so a freshly wiped folder is marked as
                // current again.
                fileService.WriteAllText(VersionFileName, $"{CurrentVersion}");
            }
            catch (Exception)
            {
                isDisabled = true;
            }
        }

        private int? GetOfflineVersion()
        {
            // Returns null unless the root exists, version.txt exists and its whole text parses as
            // an integer.
            if (fileService.DirectoryExists("") && fileService.FileExists(VersionFileName) && int.TryParse(fileService.ReadAllText(VersionFileName), out int version))
            {
                return version;
            }

            return null;
        }

        /// <summary>
        /// Joins a file name to the offline root. Unlike the Get methods, it does not check that
        /// the file exists.
        /// </summary>
        public string GetCachedFilePath(string file) => Path.Combine(fileService.Folder, file);

        public async Task RefreshAllContentAsync(string profile, CancellationToken ct)
        {
            try
            {
                BasicData pd = basicData[OfflineDataType.ProfileData];
                BasicData lc = basicData[OfflineDataType.LoyaltyCards];
                BasicData pluscardInfo = basicData[OfflineDataType.PluscardInfo];
                BasicData bonusVouchers = basicData[OfflineDataType.BonusVouchers];
                BasicData personalizedOffers = basicData[OfflineDataType.PersonalizedOffers];

                // Any language other than French requests German content. The two POST bodies
                // below send it as a one-element JSON array such as ["fr"].
                string lang = Globals.Language == Language.French ? "fr" : "de";
                string languages = "[\"" + lang + "\"]";

                // Stays default unless the personalized-offers filter below runs, which happens
                // only when that download returns new data without an error. The filter runs
                // before the file is written, so a failed write still leaves this set.
                ImmutableArray<Models.Rest.PersonalizedOffer> newRecomendations = default;

                // All five downloads start together. The loyalty-card reply is a list, and only
                // its first card (or null when the list is empty) is saved. If any download throws
                // outside its own save step, the await rethrows into the catch below and the
                // picture step is skipped.
                await Task.WhenAll(ImmutableArray<Task>.Empty
                    .Add(SaveBasicData<ProfileData, ProfileData>(pd.Url, content: null, fileName: pd.FileName, parseNewContent: i => i, ct: ct))
                    .Add(SaveBasicData<ImmutableArray<LoyaltyCard>, LoyaltyCard>(lc.Url, content: null, fileName: lc.FileName, parseNewContent: json => json.FirstOrDefault(), ct: ct))
                    .Add(SaveBasicData<PlusCardInfo, PlusCardInfo>(pluscardInfo.Url, content: null, fileName: pluscardInfo.FileName, parseNewContent: i => i, ct: ct))
                    .Add(SaveBasicData<BonusVouchers, BonusVouchers>(bonusVouchers.Url, content: languages, fileName: bonusVouchers.FileName, parseNewContent: i => i, ct: ct))
                    .Add(SaveBasicData<ImmutableArray<PersonalizedOffer>, ImmutableArray<PersonalizedOffer>>(personalizedOffers.Url, content: languages, fileName: personalizedOffers.FileName, parseNewContent: json =>
                    {
                        // Only offers whose Type is exactly "Discount" (ordinal, case-sensitive)
                        // are kept in the cached file and have their images fetched; offers of
                        // other types are dropped.
                        newRecomendations = json.Where(i => string.Equals(i.Type, "Discount", StringComparison.Ordinal)).ToImmutableArray();
                        return newRecomendations;
                    }, ct: ct)));

                // IsDefault tells "filter never ran" apart from an empty list. An empty list still
                // calls DownloadPicturesAsync, which then deletes every stored image.
                if (!newRecomendations.IsDefault)
                {
                    await DownloadPicturesAsync(newRecomendations, ct);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so a failed refresh leaves whatever files
                // were cached before.
                logger.LogWarn().WithMessage("Failed to refresh offline files").WithException(ex).Commit();
            }
        }

        public string GetPersonalizedOfferImageFullFileName(PersonalizedOffer personalizedOffer)
        {
            // Produces the same name DownloadPicturesAsync saves under, the last segment of the
            // portrait URL. For example, "//cdn/img/a.jpg" gives Resources/a.jpg inside the
            // offline root. ImagePortrait must not be null here.
            string fileName = Path.GetFileName(personalizedOffer.ImagePortrait.Url);
            return Path.Combine(fileService.Folder, GetResourceFileName(fileName));
        }

        internal string GetResourceFileName(string resourceName)
        {
            // The result is relative to the offline root: "a.jpg" becomes "Resources/a.jpg", using
            // the platform's separator.
            return Path.Combine(ResourcesSubFolder, resourceName);
        }

        internal async Task DownloadPicturesAsync(ImmutableArray<Models.Rest.PersonalizedOffer> personalizedOffers, CancellationToken ct)
        {
            // A missing or unreadable meta file yields an empty map, so every image is then
            // requested without a last-modified value.
            ConcurrentDictionary<string, DateTimeOffset?> cache = await LoadResourcesMetaAsync();

            // Offers are keyed by file name, so two offers whose URLs end in the same name share
            // one file, which is fetched once from the first such offer's URL. A protocol-relative
            // URL such as "//cdn/x.jpg" gets "https:"; anything else is joined to the store host.
            ImmutableDictionary<string, (string FileName, string AbsoluteUrl)> unique = personalizedOffers
                .Where(o => !string.IsNullOrWhiteSpace(o.ImagePortrait?.Url))
                .Select(o => (FileName: Path.GetFileName(o.ImagePortrait.Url), AbsoluteUrl: o.ImagePortrait.Url.StartsWith("//") ? "https:" + o.ImagePortrait.Url : Flurl.Url.Combine(Globals.RootUrl, o.ImagePortrait.Url)))
                .Where(p => !string.IsNullOrWhiteSpace(p.FileName))
                .GroupBy(p => p.FileName)
                .ToImmutableDictionary(g => g.Key, g => g.First());

            foreach ((string FileName, string AbsoluteUrl) image in unique.Values)
            {
                // Images not in the meta map are requested with no last-modified value, while
                // known images pass their stored timestamp to the downloader.
                if (!cache.TryGetValue(image.FileName, out DateTimeOffset? lastModified))
                {
                    lastModified = null;
                }

                GetFileResponse result = await downloader.GetFileAsync(new CachedFile(image.AbsoluteUrl, lastModified), HttpMethod.Get, HttpCompletionOption.ResponseContentRead, "application/json", null, null, ct);
                // Any result other than New leaves the existing file and its timestamp
                // unchanged.
                if (result.Result == LoadResult.New)
                {
                    try
                    {
                        string localFilePath = Path.Combine(ResourcesSubFolder, image.FileName);

                        using (Stream stream = await this.fileService.OpenWriteStreamAsync(localFilePath, ct))
                        {
                            // The write stream is disposed before the timestamp is recorded, so
                            // the map changes only after a completed copy.
                            result.ContentStream.CopyTo(stream);
                        }

                        cache[image.FileName] = result.LastModified;
                    }
                    catch (Exception ex)
                    {
                        // A failure is logged for this image only, and the loop moves on to the
                        // next one.
                        logger.LogWarn()
                            .WithMessage($"Failed to save file for image {image.FileName} from {image.AbsoluteUrl}")
                            .WithException(ex)
                            .Commit();
                    }
                }
            }

            // The map is saved even when some images failed, so the timestamps of the successful
            // downloads are kept.
            SaveResourcesMeta(cache);

            // Keys of unique are every file name just requested, whether or not its download
            // returned new content, so unchanged images are kept.
            ImmutableHashSet<string> usedResourceFileNames = ImmutableHashSet.ToImmutableHashSet(unique.Select(u => u.Key));
            await ClearObsoleteResources(usedResourceFileNames, ct);
        }

        internal async Task ClearObsoleteResources(ImmutableHashSet<string> usedResources, CancellationToken ct)
        {
            logger.LogDebug().WithMessage("Deleting obsolete resources").Commit();

            // Each listed entry is reduced to its bare file name before the check, so only names
            // are compared. With an empty set, every file in Resources is deleted.
            ImmutableArray<string> obsolteResourceFileNames = (await fileService.GetFilenamesAsync(ResourcesSubFolder, "*.*", ct)).Where(f => !usedResources.Contains(Path.GetFileName(f))).ToImmutableArray();
            foreach (string file in obsolteResourceFileNames)
            {
                try
                {
                    logger.LogDebug().WithMessage($"Deleting obsolete resource {file}").Commit();
                    // Each deletion has its own try block, so one failed delete does not stop the
                    // rest.
                    fileService.Delete(GetResourceFileName(Path.GetFileName(file)));
                }
                catch (Exception ex)
                {
                    logger.LogWarn().WithMessage($"Failed to remove resource {file}").WithException(ex).Commit();
                }
            }

            logger.LogDebug().WithMessage("Deleting obsolete resources done").Commit();
        }

        public async Task RemoveCachedContentAsync(CancellationToken ct)
        {
            logger.LogDebug().WithMessage("Deleting offline files").Commit();

            try
            {
                // Matches every *.json file in the root, which covers the five data files and
                // resources_meta.json. version.txt is not matched and survives, so the next Init
                // does not wipe the folder.
                string[] basicFiles = await fileService.GetFilenamesAsync("", "*.json", ct);
                ImmutableArray<string> resourceFiles = (await fileService.GetFilenamesAsync(ResourcesSubFolder, "*.*", ct)).Select(f => Path.Combine(ResourcesSubFolder, f)).ToImmutableArray();
                // Union drops duplicate names. A single try surrounds the loop, so the first
                // failing delete stops the remaining ones and is only logged.
                foreach (string file in basicFiles.Union(resourceFiles))
                {
                    fileService.Delete(file);
                    logger.LogDebug().WithMessage($"Deleted offline file {file}").Commit();
                }
                logger.LogDebug().WithMessage("Deleted offline files").Commit();
            }
            catch (Exception ex)
            {
                logger.LogWarn().WithMessage("Failed to delete offline files").WithException(ex).Commit();
            }
        }

        public async Task<ProfileData> GetProfileDataAsync(CancellationToken ct = default)
        {
            // Returns the type's default when nothing has been cached yet.
            return await LoadFileToJsonAsync<ProfileData>(basicData[OfflineDataType.ProfileData].FileName, ct);
        }

        public async Task<LoyaltyCard> GetLoyaltyCardsAsync(CancellationToken ct = default)
        {
            // The cached file holds a single card, the first one from the server's list, not the
            // list itself.
            return await LoadFileToJsonAsync<LoyaltyCard>(basicData[OfflineDataType.LoyaltyCards].FileName, ct);
        }

        public async Task<PlusCardInfo> GetPlusCardInfoAsync(CancellationToken ct = default)
        {
            return await LoadFileToJsonAsync<PlusCardInfo>(basicData[OfflineDataType.PluscardInfo].FileName, ct);
        }

        public async Task<BonusVouchers> GetBonusVouchersAsync(CancellationToken ct = default)
        {
            return await LoadFileToJsonAsync<BonusVouchers>(basicData[OfflineDataType.BonusVouchers].FileName, ct);
        }

        public async Task<ImmutableArray<PersonalizedOffer>> GetPersonalizedOffersAsync(CancellationToken ct = default)
        {
            string fileName = basicData[OfflineDataType.PersonalizedOffers].FileName;
            var result = await this.LoadFileToJsonAsync<ImmutableArray<PersonalizedOffer>>(fileName, ct);

            // A missing file yields a default ImmutableArray, which throws when enumerated, so it
            // is replaced with an empty array here.
            return result.IsDefault ? ImmutableArray<PersonalizedOffer>.Empty : result;
        }

        public async Task SaveBasicData<TInput, TOutput>(string url, string content, string fileName, Func<TInput, TOutput> parseNewContent, CancellationToken ct)
        {
            string absUrl = Flurl.Url.Combine(Globals.RootUrl, url);
            // Data requests pass no last-modified value, unlike image downloads. Only a New result
            // is saved; any other result leaves the existing file as it is.
            GetFileResponse download = await downloader.GetFileAsync(new CachedFile(absUrl, null), HttpMethod.Post, HttpCompletionOption.ResponseContentRead, "application/json", content, null, ct);
            if (download.Result == LoadResult.New)
            {
                try
                {
                    await SaveAndFilterFileToJson<TInput, TOutput>(download.ContentStream, fileName, parseNewContent, ct);
                }
                catch (Exception ex)
                {
                    // Only saving errors are caught here. An exception from the download itself
                    // propagates to the caller.
                    logger.LogWarn().WithMessage($"Failed to save file for URL {url}").WithException(ex).Commit();
                }
            }
        }

        internal async Task SaveAndFilterFileToJson<TInput, TOutput>(Stream downloadStream, string fileName, Func<TInput, TOutput> parseNewContent, CancellationToken ct)
        {
            // Cancellation is checked before and after buffering, but the copy itself is not given
            // the token.
            ct.ThrowIfCancellationRequested();

            // The whole reply is buffered in memory and rewound, so deserialization starts from
            // position 0 of a seekable copy.
            var readableStream = new MemoryStream();
            await downloadStream.CopyToAsync(readableStream);

            ct.ThrowIfCancellationRequested();

            readableStream.Seek(0, SeekOrigin.Begin);
            (TInput data, ServiceError error) = DeserializeDataFromStream<TInput>(readableStream);

            // The filter runs and the file is overwritten only when data passes this null check
            // and the reply carried no error object. Otherwise the previous file stays untouched.
            if (data != null && error == null)
            {
                TOutput final = parseNewContent(data);

                using (Stream fileStream = await this.fileService.OpenWriteStreamAsync(fileName, ct))
                using (var writer = new StreamWriter(fileStream))
                using (var jsonWriter = new JsonTextWriter(writer))
                {
                    ct.ThrowIfCancellationRequested();
                    // Uses default settings, matching DeserializeFromStream as used by
                    // LoadFileToJsonAsync, so the file reads back as TOutput.
                    var serializer = new Newtonsoft.Json.JsonSerializer();
                    serializer.Serialize(jsonWriter, final);
                }
            }
            else
            {
                // error may be null when only the data was missing, which leaves the message text
                // empty.
                logger.LogWarn().WithMessage($"Failed downloading to {fileName} with error message: {error?.Message}").Commit();
                return;
            }
        }

        internal async Task<T> LoadFileToJsonAsync<T>(string fileName, CancellationToken ct)
        {
            // A missing file returns default. A malformed file makes the deserializer throw to the
            // caller.
            if (fileService.FileExists(fileName))
            {
                using (Stream stream = await this.fileService.OpenReadStreamAsync(fileName, ct))
                {
                    return DeserializeFromStream<T>(stream);
                }
            }

            return default;
        }

        // Data container structure is:
        // [0]  T             Data object reference
        // [1]  ServiceError  Error object reference
        internal (T data, ServiceError error) DeserializeDataFromStream<T>(Stream stream)
        {
            // The reply must be a JSON array with at least two elements, or the indexing below
            // throws. Example: [{...}, null] gives the data and a null error.
            ImmutableArray<JContainer> result = DeserializeFromStream<ImmutableArray<JContainer>>(stream);
            T data = result[0] == null ? default : result[0].ToObject<T>(camelCaseSerializer);
            var error = result[1]?.ToObject<ServiceError>(camelCaseSerializer);
            return (data, error);
        }

        internal T DeserializeFromStream<T>(Stream stream)
        {
            // Disposing the readers also disposes the stream passed in, so callers cannot reuse it
            // afterwards.
            var serializer = new Newtonsoft.Json.JsonSerializer();

            using (var sr = new StreamReader(stream))
            using (var reader = new JsonTextReader(sr))
            {
                return serializer.Deserialize<T>(reader);
            }
        }

        private void SaveResourcesMeta(ConcurrentDictionary<string, DateTimeOffset?> meta)
        {
            try
            {
                // Stored as a JSON object that maps each file name to its timestamp or null.
                string json = JsonConvert.SerializeObject(meta);
                fileService.WriteAllText(ResourcesMeta, json);
            }
            catch (Exception ex)
            {
                // The failure is only logged, so the image run still goes on to clear obsolete
                // resources.
                logger.LogWarn()
                    .WithMessage("Failed to save resources meta")
                    .WithException(ex)
                    .Commit();
            }
        }

        internal async Task<ConcurrentDictionary<string, DateTimeOffset?>> LoadResourcesMetaAsync()
        {
            try
            {
                // A missing file returns null, which becomes an empty map. A malformed file throws
                // into the catch and also gives an empty map.
                return await LoadFileToJsonAsync<ConcurrentDictionary<string, DateTimeOffset?>>(ResourcesMeta, CancellationToken.None)
                    ?? new ConcurrentDictionary<string, DateTimeOffset?>();
            }
            catch (Exception ex)
            {
                logger.LogWarn()
                   .WithMessage("Failed to load resources meta")
                   .WithException(ex)
                   .Commit();

                return new ConcurrentDictionary<string, DateTimeOffset?>();
            }
        }
    }
}
