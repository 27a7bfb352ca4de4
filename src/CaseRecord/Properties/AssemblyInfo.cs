// 由 App.config 中的 log4net 节配置日志
[assembly: log4net.Config.XmlConfigurator(Watch = false)]
