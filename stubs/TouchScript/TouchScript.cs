// Stand-in for the TouchScript add-on: FanSpackerRU.cs only names its namespaces.
namespace TouchScript { }
namespace TouchScript.Gestures { }
