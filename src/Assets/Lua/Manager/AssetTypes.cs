/// <summary>
/// Declares three enums whose values count up from zero, so Type_RunAssets equals 6.
/// </summary>
public enum AssetPathType
{
    Type_StreamingAssets,
    Type_StreamingAssetsBundle,
    Type_Local,
    Type_LocalBundle,
    Type_Server,
    Type_LocalNoWWW,
    Type_RunAssets,
}

public enum AssetType
{
    Default,
}

public enum AssetResult
{
    SUCCESS,
    FAILED,
}
