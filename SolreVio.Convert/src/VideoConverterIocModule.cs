/*
 * Binds ISetting to ConverterSettingViewModel as a weak binding in ConvertViewModel's StyletIoC
 * module.
 */
using SolreVio.Convert.ViewModel;
using Stylet;
using StyletIoC;
using System;

namespace SolreVio.Convert
{
	public class VideoConverterIocModule : FrameworkIoCModule<ConvertViewModel>
	{
		protected override void Loader(IStyletIoCBuilder builder)
		{
			builder.Bind<ISetting>().To<ConverterSettingViewModel>().AsWeakBinding();
		}
	}
}
