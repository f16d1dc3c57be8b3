using System.Collections.Generic;

[System.Serializable]
// ReSharper disable once CheckNamespace
public class TargetIndicatorFactory : ObjectFactory<IndicatorBase>
{
    /// <summary>
    /// Targets with these codes get no indicator from this factory.
    /// </summary>
    public List<TargetCode> IgnoreCodes;
}
