using System;
using System.Windows;
using System.Windows.Controls;
namespace WpfApplication3
{	public interface MyInterface {		string Type { get; }	}}
