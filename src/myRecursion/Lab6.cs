/*
 * Reads a length-prefixed sequence of doubles from a text file, writes it back out, and evaluates
 * it with two recursive functions: one tests whether any absolute value lies strictly inside an
 * interval, the other sums the elements whose square exceeds their index. Callers pass the start
 * indexes, so both recursions expect a nonempty array and indexes inside it.
 */
using System;

namespace myRecursion
{
    public class myRecursion
    {
        //Сканування послідовності (формальних аргументів)
        public static void readVec(ref double[] x, PABCSystem.Text f)
        {
            // The first number in the file is the element count; the rest of that line is skipped,
            // then the array is resized to that count before the elements are read.
            int length = 0;
            PABCSystem.PABCSystem.Read(f, ref length);
            PABCSystem.PABCSystem.Readln(f);

            Array.Resize(ref x, length);
            for (int j = 0; j <= length - 1; j++)
                PABCSystem.PABCSystem.Read(f, ref x[j]);
        }

        //Виведення прочитаної послідовності
        public static void writeVec(double[] x, PABCSystem.Text f)
        {
            int i = PABCSystem.PABCSystem.High(x);
            for (int j = 0; j <= i; j++)
                PABCSystem.PABCSystem.Write(f, x[j], "  ");
            PABCSystem.PABCSystem.Writeln(f);
        }

        //Функція, яка перевіряє, чи знаходиться хоча б одне число в кінцевому інтервалі за допомогою рекурсії
        public static bool areInInterval(double[] x, int startIndex, double intervalBegin, double intervalEnd)
        {
            int i = PABCSystem.PABCSystem.High(x);
            // Recursion stops at the last index; before that, || short-circuits, so the search
            // returns at the first match.
            if (startIndex == i)
                return (Math.Abs(x[startIndex]) > intervalBegin) && (Math.Abs(x[startIndex]) < intervalEnd);
            else
                return ((Math.Abs(x[startIndex]) > intervalBegin) && (Math.Abs(x[startIndex]) < intervalEnd)) || areInInterval(x, startIndex + 1, intervalBegin, intervalEnd);
        }

        //Функція, яка обчислює суму чисел, що задовільняють умову x[i]^2 > i, за допомогою рекурсії
        public static double sum(double[] x, int startIndex, int stopIndex)
        {
            // Example x={0.5,2,1}, sum(x,0,2): 0.25>0 splits into sum(0,1)+sum(2,2); sum(0,1)
            // splits into 0.5+2; at index 2, 1>2 fails and gives 0; the total is 2.5.
            if (startIndex == stopIndex)
            {
                if (Math.Pow(x[startIndex], 2) > startIndex)
                {
                    return x[startIndex];
                }
                return 0;
            }

            // A passing start element splits the range in halves, while a failing one is dropped;
            // each call strictly shrinks the range, so it ends at single elements.
            if (Math.Pow(x[startIndex], 2) > startIndex)
                return sum(x, startIndex, (startIndex + stopIndex) / 2) + sum(x, (startIndex + stopIndex) / 2 + 1, stopIndex);
            else
                return sum(x, startIndex + 1, stopIndex);
        }
    }
}
