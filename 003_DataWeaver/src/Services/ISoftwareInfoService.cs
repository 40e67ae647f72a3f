namespace DataWeaver.Services;

/// <summary>
/// 软件信息服务接口，提供软件版本等信息的访问。
/// </summary>
public interface ISoftwareInfoService
{
    /// <summary>
    /// 获取软件版本号。
    /// </summary>
    string Version { get; }
}
