/*
 * Models each calculator key as an action object working over a shared TzCalculatorState.
 * BeginAction records the current value as Value, then runs the subclass step. CommitAction marks
 * the action committed, then runs the subclass completion. Digits append to the current value.
 * Binary operators keep the first operand in Value and compute only when committed, typically by
 * equals. Unary operators compute and commit at once, and percent rescales the current value
 * against the pending operator's operand. Each action renders its own display text through
 * StringValue.
 */
using System;
using System.Globalization;
using System.Linq;

namespace IxtaVik
{
  public abstract class TzCalculatorActionAttribute : Attribute
  {
    public int ActionNameID = -1;
    public string ActionName = string.Empty;

    /// <summary>
    /// Binary is the default. Digits, unary operations, equals and percent pass false. Digits alone
    /// are continuable.
    /// </summary>
    public readonly bool IsBinaryOperation = true;
    public readonly bool IsOperation = true;

    private string m_symbol = string.Empty;

    private string m_stringValue = string.Empty;

    public TzCalculatorActionAttribute(string symbol)
    {
      m_symbol = symbol;
    }

    public TzCalculatorActionAttribute(string symbol, bool isBinaryOperation, bool isContinuable)
      : this(symbol)
    {
      IsBinaryOperation = isBinaryOperation;
      m_isContinuable = isContinuable;
    }

    public abstract void OnBeginAction(TzCalculatorState state);
    public abstract void OnCommitAction(TzCalculatorState state);

    public abstract string OnGetString();

    public string StringValue { get { return OnGetString(); } }
    public virtual bool IsResetable { get { return false; } }

    private bool m_isCommited = false;
    public bool IsCommited { get { return m_isCommited; } }

    private bool m_isContinuable = false;
    public bool IsContinuable { get { return m_isContinuable; } }

    public virtual string Symbol { get { return m_symbol; } }

    private decimal m_value = 0;
    public decimal Value { get { return m_value; } }

    public void BeginAction(TzCalculatorState state)
    {
      // Captured before the subclass step runs, so unary actions keep their input here while the
      // state receives the result.
      m_value = state.CurrentValue;
      OnBeginAction(state);
    }

    public void CommitAction(TzCalculatorState state)
    {
      m_isCommited = true;
      OnCommitAction(state);
    }

    public override string ToString()
    {
      // With no localization ID, falls back to the type name.
      if (ActionNameID > 0)
        return TzLocalization.CreateText(ActionNameID, ActionName);

      return base.ToString();
    }
  }
  #region Types of Operation
  public class CalculatorDigitAction : TzCalculatorActionAttribute
  {
    private int m_digit = 0;
    public CalculatorDigitAction(int digit) : base(digit.ToString(), false, true) { m_digit = digit; }
    public override void OnBeginAction(TzCalculatorState state)
    {
      // The rendered string is the new current value, not the digit alone.
      state.CurrentValue = MakeOperation(state.CurrentValue, state.IsDecimal);
      m_string = state.CurrentValue.ToString();
    }

    private string m_string = string.Empty;

    protected decimal MakeOperation(decimal currentNumber, bool isDecimal)
    {
      string separator = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
      // Example with separator ".": 12 while decimal entry is on gives "12" + "." + "5", which is
      // 12.5. Typing 0 after "12." gives 12.0. A following 5 matches this branch too, but "12.0"
      // already holds the separator, so the result is 12.05.
      if (decimal.Round(currentNumber, 0) == currentNumber && isDecimal)
      {
        return decimal.Parse(currentNumber.ToString() + (currentNumber.ToString().Contains(separator) ? string.Empty : separator) + m_digit.ToString());
      }
      else
      {
        // Plain concatenation: 12 then 3 gives 123, and 12.5 then 3 gives 12.53.
        return decimal.Parse(currentNumber.ToString() + m_digit.ToString());
      }
    }

    public override string OnGetString() { return m_string; }

    public override void OnCommitAction(TzCalculatorState state)
    {

    }
  }

  public abstract class CalculatorOperationAction : TzCalculatorActionAttribute
  {
    protected abstract decimal MakeOperation(decimal previousNumber, decimal currentNumber);

    public CalculatorOperationAction(string symbol) : base(symbol) { }

    /// <summary>
    /// Nothing is computed yet; BeginAction has already stored the first operand in Value.
    /// </summary>
    public override void OnBeginAction(TzCalculatorState state)
    {
      return;
    }

    public override string OnGetString() { return Value.ToString() + Symbol; }

    public override void OnCommitAction(TzCalculatorState state)
    {
      // Example: 8, then minus (Value = 8), then 3, then commit gives 8 - 3 = 5 as the new current
      // value.
      state.CurrentValue = MakeOperation(Value, state.CurrentValue);
    }
  }

  public abstract class CalculatorUnaryOperationAction : TzCalculatorActionAttribute
  {
    protected abstract decimal MakeOperation(decimal currentNumber);

    public CalculatorUnaryOperationAction(string symbol) : base(symbol, false, false) { }

    public override void OnBeginAction(TzCalculatorState state)
    {
      state.CurrentValue = MakeOperation(state.CurrentValue);
      // Commits itself right away, so unary actions never wait for equals.
      this.CommitAction(state);
    }

    public override void OnCommitAction(TzCalculatorState state)
    {
      return;
    }
  }

  public class CalculatorPlusAction : CalculatorOperationAction
  {
    public CalculatorPlusAction() : base("+") { }

    protected override decimal MakeOperation(decimal previousNumber, decimal currentNumber) { return previousNumber + currentNumber; }
  }

  public class CalculatorMinusAction : CalculatorOperationAction
  {
    public CalculatorMinusAction() : base("-") { }

    protected override decimal MakeOperation(decimal previousNumber, decimal currentNumber) { return previousNumber - currentNumber; }
  }

  public class CalculatorMultiplyAction : CalculatorOperationAction
  {
    public CalculatorMultiplyAction() : base("*") { }

    protected override decimal MakeOperation(decimal previousNumber, decimal currentNumber) { return previousNumber * currentNumber; }
  }

  public class CalculatorDivideAction : CalculatorOperationAction
  {
    public CalculatorDivideAction() : base("/") { }

    /// <summary>
    /// A zero divisor throws DivideByZeroException from decimal division.
    /// </summary>
    protected override decimal MakeOperation(decimal previousNumber, decimal currentNumber) { return previousNumber / currentNumber; }
  }

  public class CalculatorSquareOperation : CalculatorUnaryOperationAction
  {
    public CalculatorSquareOperation() : base("SQR") { }

    /// <summary>
    /// Goes through double, so precision is limited. A negative input yields NaN, and converting
    /// NaN to decimal throws OverflowException.
    /// </summary>
    protected override decimal MakeOperation(decimal currentNumber) { return (decimal)Math.Sqrt((double)currentNumber); }

    public override string OnGetString() { return Symbol + "(" + Value.ToString() + ")"; }
  }

  public class CalculatorDivideByXOperation : CalculatorUnaryOperationAction
  {
    public CalculatorDivideByXOperation() : base("1/x") { }

    /// <summary>
    /// A zero input throws DivideByZeroException.
    /// </summary>
    protected override decimal MakeOperation(decimal currentNumber) { return 1 / currentNumber; }

    public override string OnGetString() { return "(1/" + Value.ToString() + ")"; }
  }

  public class CalculatorPlusMinusOperation : CalculatorUnaryOperationAction
  {
    public CalculatorPlusMinusOperation() : base("±") { }

    protected override decimal MakeOperation(decimal currentNumber) { return -1 * currentNumber; }

    public override string OnGetString() { return Value.ToString() + "*(-1)"; }
  }

  public class CalculatorEqualsOperation : TzCalculatorActionAttribute
  {
    public CalculatorEqualsOperation() : base("=", false, false) { }

    public override bool IsResetable { get { return true; } }

    public override void OnBeginAction(TzCalculatorState state)
    {
      // The pending operator is committed first, which writes its result into the current value,
      // and then equals marks itself committed.
      if (state.CurrentAction != null)
        state.CurrentAction.CommitAction(state);

      this.CommitAction(state);
    }

    public override void OnCommitAction(TzCalculatorState state)
    {
      return;
    }

    public override string OnGetString() { return Value.ToString() + Symbol; }
  }

  public class CalculatorPercentOperation : TzCalculatorActionAttribute
  {
    public CalculatorPercentOperation() : base("%", false, false) { }

    public override void OnBeginAction(TzCalculatorState state)
    {
      // Example: 200, plus, 10, percent gives 200 / 100 * 10 = 20 as the current value. Without a
      // pending action the value is unchanged.
      if (state.CurrentAction != null)
        state.CurrentValue = (state.CurrentAction.Value / 100) * state.CurrentValue;
    }

    public override void OnCommitAction(TzCalculatorState state)
    {
      return;
    }

    public override string OnGetString() { return Value.ToString() + Symbol; }
  }

  #endregion

}
