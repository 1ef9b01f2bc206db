namespace DeepL.Persistence.DeveloperOptions;

/// <summary>
/// Holds the developer options entity and saves it.
/// </summary>
internal interface IDeveloperOptionsRepository
{
    DeveloperOptionsEntity Entity { get; }

    void Save();
}
