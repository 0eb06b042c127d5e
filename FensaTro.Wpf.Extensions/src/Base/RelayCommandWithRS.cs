/*
 * Wraps a delegate and an optional predicate as a WPF ICommand; without a predicate it is always
 * executable, and WPF asks CanExecute again whenever CommandManager raises RequerySuggested,
 * because handlers are attached to that static event rather than kept here.
 */
using System;
using System.Windows.Input;

namespace FensaTro.Wpf.Extensions.Base;

/// <summary>
/// A command from an action; CanExecuteChanged follows CommandManager.RequerySuggested.
/// </summary>
public class RelayCommandWithRS : ICommand
{
    private readonly Action<object> _execute;
    private readonly Predicate<object> _canExecute;

    public RelayCommandWithRS(Action<object> execute, Predicate<object> canExecute = null)
    {
        _execute = execute;
        _canExecute = canExecute;
    }

    public event EventHandler CanExecuteChanged
    {
        add { CommandManager.RequerySuggested += value; }
        remove { CommandManager.RequerySuggested -= value; }
    }

    public bool CanExecute(object parameter) => _canExecute == null || _canExecute(parameter);

    public void Execute(object parameter) => _execute(parameter);
}
