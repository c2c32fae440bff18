using System;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.Parser
{

    /// <summary>
    /// Parser error with position. guard means "did not match, an alternative may be tried";
    /// alternation means "no Or branch matched".
    /// </summary>
    public class ParserError
    {
        private string m_msg;
        private int m_line;
        private int m_column;
        private bool m_guard = false;
        private bool m_alternation = false;

        public ParserError(string msg, int line, int column)
        {
            m_msg = msg;
            m_line = line;
            m_column = column;
        }

        public string error()
        {
            return String.Format("Error occurred on line {0} column {1}. {2}.", m_line, m_column, m_msg);
        }

        public ParserError set_guard()
        {
            m_guard = true;
            return this;
        }

        public ParserError clear_guard()
        {
            m_guard = false;
            return this;
        }

        public string msg
        {
            get { return m_msg; }
            set { m_msg = value; }
        }

        public int line { get { return m_line; } }

        public int column { get { return m_column; } }

        public bool guard
        {
            get { return m_guard; }
            set { m_guard = value; }
        }

        public bool alternation
        {
            get { return m_alternation; }
            set { m_alternation = value; }
        }
    }

    /// <summary>
    /// A result counts as a failure exactly when it carries an error; the value is meaningful only
    /// on success.
    /// </summary>
    public class ParserResult<TValue>
    {
        private TValue m_value;
        private ParserError m_error;

        public ParserResult( TValue value = default(TValue), ParserError error = null)
        {
            m_value = value;
            m_error = error;
        }

        public bool failed
        {
            get { return m_error!=null; }
        }

        public ParserError error { get { return m_error; } }

        public TValue value { get { return m_value; } }

    }

    /// <summary>
    /// Замена void. Потому что void - не класс и не может быть параметром обощенного типа
    /// </summary>
    public class Void
    {
        public static Void value = new Void();
    }
    
    /// <summary>
    /// Расширения для парсер-комбинаторов.
    /// </summary>
    public static class ParserCombinatorExtensions
    {

        /// <summary>
        /// Или. Пробуем f1, и если она зафейлилась с флагом guard, то пробуем f2.
        /// Если и f2 зафейлилась с флагом guard, возвращается ошибка с флагами alternation и guard.
        /// </summary>
        public static ParserFunc<TValue> Or<TValue>(this ParserFunc<TValue> f1, ParserFunc<TValue> f2)
        {
            return (DMSScanner scanner) =>
            {
                ParserResult<TValue> res1 = f1(scanner);
                if (!res1.failed || res1.error.guard == false)
                {
                    return res1;
                }
                else
                {
                    // f2 starts from wherever f1 left the scanner. Combinators built on
                    // SelectManyHelper and Where roll back on failure, but Guard, Select and
                    // Required do not.
                    ParserResult<TValue> res2 = f2(scanner);
                    if (!res2.failed || res2.error.guard == false)
                    {
                        return res2;
                    }
                    // The errors of both branches are dropped, and the position reported is the
                    // scanner's current one.
                    ParserError e = new ParserError("No matches", scanner.line_num, scanner.column_num);
                    e.alternation = true;
                    e.guard = true;
                    return new ParserResult<TValue>(default(TValue), e);
                }
            };
        }
        /// <summary>
        /// Последовательно разбирает f1 и f2, возвращает значение f2.
        /// </summary>
        public static ParserFunc<TValue2> And<TValue1,TValue2>(this ParserFunc<TValue1> f1, ParserFunc<TValue2> f2)
        {
            // A failure in f2 loses its guard, so once f1 has matched, an enclosing Or will not
            // try other branches.
            return f1.SelectManyHelper(_ => f2, (_, v2) => v2, e => e, e => e.clear_guard() );
        }

        /// <summary>
        /// То же самое, что And, только ставит guard на ошибку первого подвыражения и не трогает
        /// ошибку второго.
        /// </summary>
        public static ParserFunc<TValue2> GuardedAnd<TValue1, TValue2>(this ParserFunc<TValue1> f1, ParserFunc<TValue2> f2)
        {
            return f1.SelectManyHelper(_ => f2, (_, v2) => v2, e => e.set_guard(), e=>e);
        }

        /// <summary>
        /// Конкатенация значений: разбирается f1, ее значение x1 передается в f2, полученный парсер
        /// разбирается, и возвращается f3(x1, x2). При неудаче состояние сканера откатывается.
        /// </summary>
        public static ParserFunc<TValue2> SelectMany<TValue1, TIntermediate,TValue2>(this ParserFunc<TValue1> f1, Func<TValue1,ParserFunc<TIntermediate>> f2, Func<TValue1,TIntermediate,TValue2> f3)
        {
            return f1.SelectManyHelper(f2, f3, e => e, e=>e.clear_guard());
        }

        /// <summary>
        /// Избегаем дублирование кода
        /// </summary>
        private static ParserFunc<TValue2> SelectManyHelper<TValue1, TIntermediate, TValue2>(this ParserFunc<TValue1> f1, Func<TValue1, ParserFunc<TIntermediate>> f2, Func<TValue1, TIntermediate, TValue2> f3, Func<ParserError, ParserError> error_transform1, Func<ParserError, ParserError> error_transform2)
        {
            // The state is pushed before f1 and popped on every path, so a failure in either step
            // restores the scanner to where it was before f1.
            return (DMSScanner scanner) =>
            {
                scanner.push_state();
                ParserResult<TValue1> res1 = f1(scanner);
                if (res1.failed)
                {
                    scanner.pop_state(false);
                    return new ParserResult<TValue2>(default(TValue2), error_transform1(res1.error));
                }
                ParserResult<TIntermediate> res2 = f2(res1.value)(scanner);
                if (res2.failed)
                {
                    scanner.pop_state(false);
                    return new ParserResult<TValue2>(default(TValue2), error_transform2(res2.error));
                }
                scanner.pop_state(true);
                return new ParserResult<TValue2>(f3(res1.value, res2.value), null);
            };
        }

        /// <summary>
        /// Трансформация значения, которое вернул парсер f1. Фактически совпадает с селектором в линке. 
        /// Состояние сканера не откатывается.
        /// </summary>
        public static ParserFunc<TValue2> Select<TValue1, TValue2>(this ParserFunc<TValue1> f1, Func<TValue1, TValue2> f2)
        {
            return (DMSScanner scanner) =>
            {
                ParserResult<TValue1> res1 = f1(scanner);
                if (res1.failed)
                {
                    return new ParserResult<TValue2>(default(TValue2), res1.error);
                }
                // res1.error is null here, because the failure case returned above.
                return new ParserResult<TValue2>(f2(res1.value), res1.error);
            };
        }

        /// <summary>
        /// Проверяет условие pred на результате f1. Если условие не выполнено, состояние сканера
        /// откатывается и возвращается ошибка.
        /// </summary>
        public static ParserFunc<TValue> Where<TValue>(this ParserFunc<TValue> f1, Func<TValue, bool> pred)
        {
            return (DMSScanner scanner) =>
             {
                 scanner.push_state();
                 ParserResult<TValue> res1 = f1(scanner);
                 if (res1.failed || !pred(res1.value))
                 {
                     scanner.pop_state(false);
                     // The position is read after the rollback, so it points to where f1 started.
                     ParserError e = new ParserError("Didn't match", scanner.line_num, scanner.column_num);
                     return new ParserResult<TValue>(default(TValue), res1.failed?res1.error:e);
                 }
                 scanner.pop_state(true);
                 return res1;
             };
        }


        /// <summary>
        /// Тоже, что Where, только возвращает информацию об ошибки, если условие функции pred
        /// не сматчерилось. В случае неудачи итем1 тапла равен фолсу, а итем2 это строчка ошибки
        /// </summary>
        public static ParserFunc<TValue> Where<TValue>(this ParserFunc<TValue> f1, Func<TValue, Tuple<bool,string>> pred)
        {
            return (DMSScanner scanner) =>
            {
                scanner.push_state();
                ParserResult<TValue> res1 = f1(scanner);
                Tuple<bool, string> t=Tuple.Create(true, "");
                if (!res1.failed)
                    t = pred(res1.value);
                if (res1.failed || !t.Item1)
                {
                    scanner.pop_state(false);
                    // When f1 fails, t keeps its default and only res1.error is used.
                    ParserError e = new ParserError(t.Item2, scanner.line_num, scanner.column_num);
                    return new ParserResult<TValue>(default(TValue), res1.failed ? res1.error : e);
                }
                scanner.pop_state(true);
                return res1;
            };
        }

        /// <summary>
        /// Ставит флаг guard на ошибку f1, чтобы Or мог попробовать следующую альтернативу.
        /// </summary>
        public static ParserFunc<TValue> Guard<TValue>(this ParserFunc<TValue> f1)
        {
            return (DMSScanner scanner) =>
            {
                ParserResult<TValue> res1 = f1(scanner);
                if (res1.failed)
                {
                    res1.error.guard=true;
                }
                return res1;
            };
        }

        /// <summary>
        /// Снимает флаг guard с ошибки f1, поэтому Or не пробует другие альтернативы,
        /// а Optional возвращает ошибку.
        /// </summary>
        public static ParserFunc<TValue> Required<TValue>(this ParserFunc<TValue> f1)
        {
            return (DMSScanner scanner) =>
            {
                ParserResult<TValue> res1 = f1(scanner);
                if (res1.failed)
                {
                    res1.error.guard = false;
                }
                return res1;
            };
        }

        /// <summary>
        /// НЕ ИСПОЛЬЗУЙТЕ ЭТОТ МЕТОД ДЛЯ ТИПОВ ЗНАЧЕНИЯ
        /// Если f1 зафейлилась с флагом guard, возвращает значение результата без ошибки.
        /// Иначе возвращает результат f1 как есть.
        /// Не используйте optional для выражений которые имеют побочные эффекты.
        /// </summary>
        public static ParserFunc<TValue> Optional<TValue>(this ParserFunc<TValue> f1) where TValue : class
        {
            return (DMSScanner scanner) =>
            {
                ParserResult<TValue> res1 = f1(scanner);
                if (res1.failed && res1.error.guard == true)
                {
                    // res1.value is the failed parser's value, normally null, and the scanner is
                    // not rolled back here.
                    return new ParserResult<TValue>(res1.value, null);
                }
                return res1;
            };
        }

        /// <summary>
        /// Если f1 не сматчерилась, возвращает переданный как параметр default_value.
        /// Ошибка возвращается только если у нее не стоит флаг guard.
        /// Не используйте optional для выражений которые имеют побочные эффекты.
        /// </summary>
        public static ParserFunc<TValue> Optional<TValue>(this ParserFunc<TValue> f1, TValue default_value)
        {
            return (DMSScanner scanner) =>
            {
                ParserResult<TValue> res1 = f1(scanner);
                if (res1.failed)
                {
                    if(res1.error.guard)
                        return new ParserResult<TValue>(default_value, null);
                    else
                        return new ParserResult<TValue>(default_value, res1.error);
                }
                return res1;
            };
        }
        
        /// <summary>
        /// Изменяет сообщение об ошибке на новое. Потому что когда выражение использует много других подвыражений, то
        /// ошибка получается бестолковой, пример: "ожидается &, а этого не может быть". 
        /// </summary>
        public static ParserFunc<TValue> ErrorMsg<TValue>(this ParserFunc<TValue> f, string new_msg)
        {
            return (DMSScanner scanner) => 
            {
                ParserResult<TValue> res = f(scanner);
                // The message is changed on the shared error object, so anything else holding that
                // error sees the new text.
                if (res.error != null)
                    res.error.msg = new_msg;
                return res;
            };
        }

        /// <summary>
        /// Если ошибка имеет флаг alternation (ни одна альтернатива Or не подошла),
        /// заменяет сообщение об ошибке и ставит флаг guard.
        /// </summary>
        public static ParserFunc<TValue> OrError<TValue>(this ParserFunc<TValue> f, string new_msg)
        {
            return (DMSScanner scanner) => 
            {
                ParserResult<TValue> res = f(scanner);
                // Setting guard lets an outer Or or Optional treat "nothing matched" as
                // recoverable.
                if (res.error != null && res.error.alternation)
                {
                    res.error.msg = new_msg;
                    res.error.guard = true;
                }
                return res;
            };
        }

        /// <summary>
        /// Позволяет проверить выражение, но не меняет состояния сканнера
        /// </summary>
        public static ParserFunc<TValue> Peek<TValue>(this ParserFunc<TValue> f)
        {
            return (DMSScanner scanner) =>
            {
                scanner.push_state();
                ParserResult<TValue> res = f(scanner);
                // The state is always restored, even on success, so only the result is kept.
                scanner.pop_state(false);
                return res;
            };
        }


    }
}
