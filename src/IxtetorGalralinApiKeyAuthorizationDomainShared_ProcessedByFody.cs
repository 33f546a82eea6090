/// <summary>
/// Holds two internal string constants that record tool version labels.
/// </summary>
internal class IxtetorGalralinApiKeyAuthorizationDomainShared_ProcessedByFody
{
    internal const string FodyVersion = "6.9.2.0";
    
    internal const string ConfigureAwait = "3.3.2.0";
}
