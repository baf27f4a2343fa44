/*
 * Keeps per-page classification state: extracted document text is queued as training rows in the
 * database, a multiclass text model is trained from those rows and saved to the page's model file,
 * and predictions are served from an engine loaded from that file and cached. A static dictionary,
 * guarded by a static semaphore, holds one ClassificationStatus per page id and is shared by every
 * instance. Each status has its own semaphore, which serialises queue writes, training and
 * prediction for that page. Training clears the cached engine after saving, so the next prediction
 * reloads the model. Rows used in training are then flagged as processed, and ResetTrainingStatus
 * clears those flags.
 */
using AutoMapper;
using PriraTor.WebApps.App.Classification.Extraction;
using PriraTor.WebApps.App.Classification.FileManagement;
using PriraTor.WebApps.App.Classification.Models;
using PriraTor.WebApps.Administration.Infrastructure;
using PriraTor.WebApps.Administration.Storage;
using PriraTor.WebApps.Administration.Storage.Dto.Classification;
using PriraTor.WebApps.License;
using Microsoft.EntityFrameworkCore;
using Microsoft.ML;
using Microsoft.ML.Data;
using Serilog;

namespace PriraTor.WebApps.App.Classification;

public class ClassificationService
{
    /// <summary>
    /// Copies between the stored row type and the ML input type by matching the property names
    /// ClassificationId and Contents; ReverseMap allows both directions.
    /// </summary>
    private static readonly IMapper _mapper = new MapperConfiguration(expression =>
    {
        expression.CreateMap<ClassificationDto, ClassificationRecord>().ReverseMap();
    }).CreateMapper();

    /// <summary>
    /// Keyed by page id and shared by all instances for the life of the process; entries are only
    /// ever added.
    /// </summary>
    private static Dictionary<string, ClassificationStatus> _classificationStatuses = new();
    /// <summary>
    /// Guards only the dictionary lookup and insert in GetStatus, not the per-page work.
    /// </summary>
    private static readonly SemaphoreSlim Lock = new(1);
    private readonly IClassificationFileStore _classificationFileStore;
    private readonly ExtractionRunnerFactory _extractionRunnerFactory;
    private readonly SettingsManager _settingsManager;
    private readonly StorageContext _storageContext;
    private readonly ILicenseManager _licenseManager;
    private readonly ILogger _logger = Log.ForContext<ClassificationService>();

    public ClassificationService(IClassificationFileStore classificationFileStore,
        ExtractionRunnerFactory extractionRunnerFactory, StorageContext storageContext, ILicenseManager licenseManager,
        SettingsManager settingsManager)
    {
        _classificationFileStore = classificationFileStore;
        _extractionRunnerFactory = extractionRunnerFactory;
        _storageContext = storageContext;
        _licenseManager = licenseManager;
        _settingsManager = settingsManager;
    }

    /// <summary>
    /// Reads a stored upload and queues its extracted text when extraction succeeds. The file is
    /// deleted whatever the outcome, including when extraction throws, for example on an
    /// unsupported extension. A missing file returns without doing anything.
    /// </summary>
    public async Task ExtractNewFile(string pageId, Guid id, string fileName, Guid classificationId)
    {
        var file = _classificationFileStore.GetFile(pageId, id);

        if (file == null)
        {
            return;
        }

        try
        {
            // The using declaration disposes the stream at the end of the try block, before the
            // finally deletes the file.
            using var fs = file.OpenRead();
            var result = await _extractionRunnerFactory.ExtractContent(Path.GetExtension(file.Name), fs);

            if (result?.Success == true)
            {
                var record = new ClassificationDto
                {
                    FileName = fileName, ClassificationId = classificationId, Contents = result.Content
                };
                await WriteToQueue(pageId, record);
            }
        }
        finally
        {
            file.Delete();
        }
    }

    public bool CanExtractFileType(string fileName)
    {
        return _extractionRunnerFactory.CanExtract(Path.GetExtension(fileName));
    }

    /// <summary>
    /// Success is not checked here, so whatever Content the runner produced is returned even when
    /// extraction failed.
    /// </summary>
    public async Task<string?> ExtractText(Stream stream, string fileName)
    {
        var extraction = await _extractionRunnerFactory.ExtractContent(Path.GetExtension(fileName), stream);
        return extraction?.Content;
    }

    public async Task ExtractNewFile(string pageId, Stream stream, string fileName, Guid classificationId)
    {
        var result = await _extractionRunnerFactory.ExtractContent(Path.GetExtension(fileName), stream);

        if (result?.Success == true)
        {
            var record = new ClassificationDto
            {
                FileName = fileName, ClassificationId = classificationId, Contents = result.Content
            };
            await WriteToQueue(pageId, record);
        }
    }

    /// <summary>
    /// Returns the single shared status object for a page and creates and registers it on the first
    /// request, so every caller for that page gets the same lock, engine and status.
    /// </summary>
    public async Task<ClassificationStatus> GetStatus(string pageId)
    {
        try
        {
            await Lock.WaitAsync();

            if (_classificationStatuses.TryGetValue(pageId, out var item))
            {
                return item;
            }

            var status = new ClassificationStatus(pageId);
            _classificationStatuses.Add(pageId, status);
            return status;
        }
        finally
        {
            Lock.Release();
        }
    }

    /// <summary>
    /// Stamps each row with the current time and sets IsProcessed, then saves. The status shows
    /// ModifyingQueue meanwhile and returns to Idle afterwards, even on failure. Empty input
    /// returns before the status is touched. data is enumerated by Count, Any and the loop, so a
    /// query passed in runs each time.
    /// </summary>
    private async Task markAsProcessed(string pageId, IEnumerable<ClassificationDto> data)
    {
        _logger.Information($"Marking {data.Count()} records as processed.");
        if (!data.Any())
        {
            return;
        }

        var status = await GetStatus(pageId);

        try
        {
            status.Status = Status.ModifyingQueue;
            
            foreach (var dto in data)
            {
                dto.Processed = DateTimeOffset.Now;
                dto.IsProcessed = true;
            }

            await _storageContext.SaveChangesAsync();
        }
        finally
        {
            status.Status = Status.Idle;
        }
    }
    
    /// <summary>
    /// Reverses markAsProcessed: it clears the timestamp and the flag on each row and saves, with
    /// the same handling of empty input and status.
    /// </summary>
    private async Task unmarkAsProcessed(string pageId, IEnumerable<ClassificationDto> data)
    {
        _logger.Information($"Unmarking {data.Count()} records as processed.");
        if (!data.Any())
        {
            return;
        }

        var status = await GetStatus(pageId);

        try
        {
            status.Status = Status.ModifyingQueue;
            
            foreach (var dto in data)
            {
                dto.Processed = null;
                dto.IsProcessed = false;
            }

            await _storageContext.SaveChangesAsync();
        }
        finally
        {
            status.Status = Status.Idle;
        }
    }

    public Task WriteToQueue(string pageId, ClassificationDto data)
    {
        return WriteToQueue(pageId, new[] { data });
    }

    /// <summary>
    /// Overwrites each row's PageId with the given page before adding it. All rows are saved in one
    /// SaveChangesAsync under the page lock, so queue writes do not overlap training or prediction
    /// on the same page.
    /// </summary>
    public async Task WriteToQueue(string pageId, IEnumerable<ClassificationDto> data)
    {
        var status = await GetStatus(pageId);

        try
        {
            await status.Lock.WaitAsync();
            status.Status = Status.ModifyingQueue;

            foreach (var dto in data)
            {
                dto.PageId = pageId;
                await _storageContext.ClassificationData.AddAsync(dto);
            }
        
            await _storageContext.SaveChangesAsync();
        }
        finally
        {
            status.Lock.Release();
            status.Status = Status.Idle;
        }
    }

    /// <summary>
    /// True when the page's model file exists. Training deletes the old file before fitting, so
    /// this is false while training runs and after a failed training.
    /// </summary>
    public bool CanPredict(string pageId)
    {
        return _classificationFileStore.GetClassificationModel(pageId).Exists;
    }

    /// <summary>
    /// Empty or failed extraction returns an empty array without calling the model.
    /// </summary>
    public async Task<FullPrediction[]> Predict(string pageId, Stream stream, string fileName)
    {
        var result = await _extractionRunnerFactory.ExtractContent(Path.GetExtension(fileName), stream);

        if (result?.Success == true && !string.IsNullOrEmpty(result.Content))
        {
            return await Predict(pageId, result.Content);
        }

        return Array.Empty<FullPrediction>();
    }

    /// <summary>
    /// The engine is built once per page and reused. The page lock also serialises calls to it,
    /// because an ML.NET PredictionEngine is not thread-safe.
    /// </summary>
    public async Task<FullPrediction[]> Predict(string pageId, string input)
    {
        var status = await GetStatus(pageId);

        try
        {
            await status.Lock.WaitAsync();

            if (status.PredictionEngine == null)
            {
                // Throws when no model exists, leaving none behind, so CanPredict stays false.
                using var stream = _classificationFileStore.GetClassificationModel(pageId).Open(FileMode.Open);
                var mlContext = new MLContext();
                var model = mlContext.Model.Load(stream, out var _);
                status.PredictionEngine = mlContext.Model.CreatePredictionEngine<ClassificationRecord, ClassificationPrediction>(model);
            }

            var test = status.PredictionEngine.Predict(new ClassificationRecord { Contents = input });
            return ClassificationHelpers.GetBestPredictions(test, status.PredictionEngine);
        }
        finally
        {
            status.Lock.Release();
            status.Status = Status.Idle;
        }
    }

    /// <summary>
    /// Retrains from every non-empty row of the page whose class is still configured on the page,
    /// processed or not, but only when at least one such row is unprocessed. The first query checks
    /// that condition and the second loads the full set. Fewer than two distinct classes fails.
    /// Rows are marked processed after the page lock is released.
    /// </summary>
    public async Task<ClassificationBuildResult> BuildAndTrainModel(string pageId)
    {
        _logger.Information($"Starting build and training of model for page {pageId}");
        // Throws when the license has no DCA module or that module is disabled.
        if (!_licenseManager.TryGetModule("DCA", out var module) || module?.Enabled == false)
        {
            throw new InvalidOperationException("This module isn't currently licensed");
        }

        var toTrain = new List<ClassificationDto>();
        var status = await GetStatus(pageId);

        try
        {
            await status.Lock.WaitAsync();

            var page = _settingsManager.Cached.AppPages.OfType<Administration.Infrastructure.Models.Pages.Classification.DCAPage>().First(p => p.Id == pageId);
            var classificationCategories = page.Classifications.Select(c => c.Id).ToList();

            if (!await _storageContext.ClassificationData.Where(y =>
                        y.PageId == pageId &&
                        classificationCategories.Contains(y.ClassificationId) &&
                        !y.IsProcessed && y.Contents != ""
                   )
                   .AnyAsync())
            {
                return new ClassificationBuildResult
                {
                    Result = BuildResult.Skip, Message = "No new records to train with"
                };
            }

            toTrain = await _storageContext.ClassificationData
                .Where(y =>
                    y.PageId == pageId && classificationCategories.Contains(y.ClassificationId) &&
                    y.Contents != ""
                )
                .ToListAsync();

            _logger.Information($"{toTrain.Count} records to train into {classificationCategories.Count} categories");

            if (!toTrain.Any())
            {
                return new ClassificationBuildResult
                {
                    Result = BuildResult.Skip, Message = "No new records to train with."
                };
            }

            if (toTrain.GroupBy(y => y.ClassificationId).Count() <= 1)
            {
                return new ClassificationBuildResult
                {
                    Result = BuildResult.Failed,
                    Message = "Unable to build model with less than 2 classification categories worth of training data."
                };
            }

            status.Status = Status.Training;
            var model = _classificationFileStore.GetClassificationModel(pageId);
            // The fixed seed makes retraining on the same rows repeatable.
            var context = new MLContext(1);

            // The old file is deleted before fitting, so if training throws, no model remains for
            // the page.
            if (model.Exists)
            {
                _logger.Information($"Model already exists, so removing old model.");
                model.Delete();
            }

            // ClassificationId text becomes a key label and Contents is replaced in place by its
            // featurized vector. The cache checkpoint keeps the prepared data in memory for the
            // trainer's repeated passes.
            var prepareData = context.Transforms.Conversion
                .MapValueToKey(nameof(ClassificationRecord.ClassificationId))
                .Append(context.Transforms.Text.FeaturizeText(nameof(ClassificationRecord.Contents),
                    nameof(ClassificationRecord.Contents))).AppendCacheCheckpoint(context);

            var trainer =
                context.MulticlassClassification.Trainers.SdcaMaximumEntropy(
                    nameof(ClassificationRecord.ClassificationId), nameof(ClassificationRecord.Contents));

            // PredictedLabel is mapped from key back to the original ClassificationId text. The
            // key values also name the Score slots that GetBestPredictions reads.
            var model2 =
                prepareData.Append(trainer).Append(context.Transforms.Conversion
                    .MapKeyToValue("PredictedLabel"));

            if (toTrain.GroupBy(y => y.ClassificationId).Count() <= 1)
            {
                throw new InvalidOperationException("Unable to build model with less than 2 classification categories");
            }

            var loadedData = _mapper.Map<IEnumerable<ClassificationRecord>>(toTrain);

            var data = context.Data.LoadFromEnumerable(loadedData,
                SchemaDefinition.Create(typeof(ClassificationRecord), SchemaDefinition.Direction.Both));
            var trainedModel = model2.Fit(data);

            using (var stream = model.Open(FileMode.OpenOrCreate))
            {
                // Saving with the input schema lets Model.Load in Predict rebuild the pipeline.
                // Clearing the cached engine makes the next Predict load this file instead of the
                // previous model.
                context.Model.Save(trainedModel, data.Schema, stream);
                status.PredictionEngine = null;
            }

            _logger.Information("Model training completed");
        }
        finally
        {
            status.Lock.Release();
        }
        
        // toTrain holds every row used, so rows that were already processed get a new Processed
        // time too.
        await markAsProcessed(pageId, toTrain);
        _logger.Information("Model successfully built");
        return new ClassificationBuildResult { Result = BuildResult.Success };
    }

    /// <summary>
    /// Clears the processed flag on every row of the page, so the next BuildAndTrainModel does not
    /// skip for lack of new rows.
    /// </summary>
    public async Task ResetTrainingStatus(string pageId)
    {
        _logger.Information($"Resetting training status for page {pageId}");
        
        var toUnmark = _storageContext.ClassificationData.Where(y =>
            y.PageId == pageId &&
            y.IsProcessed);

        await unmarkAsProcessed(pageId, toUnmark);
    }
}
