// Stand-in for the TouchScript add-on: bmp1_ru.cs only names its namespaces.
namespace TouchScript { }
namespace TouchScript.Gestures { }
