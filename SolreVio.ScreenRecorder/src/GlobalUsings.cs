global using System;
global using System.CodeDom.Compiler;
global using System.Collections.Generic;
global using System.Windows;
global using System.Windows.Controls;
global using System.Windows.Media;
global using CommunityToolkit.Mvvm.Messaging;
