/*
 * Builds a random password from the character groups switched on by the boolean properties, plus
 * the characters in applyChar, and drops any character found in deleteChar. When repeatChar is
 * set, it also drops any character already used. Callers set the properties and then call
 * GetPassw, which runs Generating: FillListArray collects the chosen groups into a list, the
 * usable distinct characters are counted, and a loop draws characters until passwCount is reached.
 * Each draw picks a group and then a character within it through NextIndex, fed by one
 * RNGCryptoServiceProvider per call. passwCountOK reports whether the request could be met.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
namespace Utils
{
    public class Keygen
    { 
        /// <summary>
        /// Count of distinct usable characters from the last Generating run, compared with
        /// passwCount to decide whether a password can be built.
        /// </summary>
        private int numberHelp;         
        private string bigCharExample;
        private string smallCharExample;
        private string specCharExample;
        private string numberCharExample;
        private string barCharExample; 
        //----PROPERTY-------------------------
        private string passwPr;
        private bool bigCharPr;
        private bool smalCharPr;
        private bool numberPr;
        private bool specCharPr;
        private bool barPr;
        /// <summary>
        /// When true, no character may appear twice in the password.
        /// </summary>
        private bool repeatCharPr;
        /// <summary>
        /// applyChar and deleteChar must be non-null before GetPassw, because Generating reads
        /// applyChar.Length and calls IndexOf and Contains on deleteChar, and the constructor
        /// leaves both unset.
        /// </summary>
        private string applyCharPr;
        private string deleteCharPr;
        private int passwCountPr;
        /// <summary>
        /// Set true at the start of each run and false when the settings cannot yield passwCount
        /// characters, so it only has meaning after GetPassw.
        /// </summary>
        private bool passwCountOKPr;
        public Keygen()
        {
            FillStringExample();
        }
        public string passw
        {
            get { return passwPr; }
            set { passwPr = value; }
        }
        public bool bigChar
        {
            get { return bigCharPr; }
            set { bigCharPr = value; }
        }
        public bool smalChar
        {
            get { return smalCharPr; }
            set { smalCharPr = value; }
        }
        public bool number
        {
            get { return numberPr; }
            set { numberPr = value; }
        }
        public bool specChar
        {
            get { return specCharPr; }
            set { specCharPr = value; }
        }
        public bool bar
        {
            get { return barPr; }
            set { barPr = value; }
        }
        public bool repeatChar
        {
            get { return repeatCharPr; }
            set { repeatCharPr = value; }
        }
        public string applyChar
        {
            get { return applyCharPr; }
            set { applyCharPr = value; }
        }
        public string deleteChar
        {
            get { return deleteCharPr; }
            set { deleteCharPr = value; }
        }
        public int passwCount
        {
            get { return passwCountPr; }
            set { passwCountPr = value; }
        }
        /// <summary>
        /// Returns an empty string when passwCountOK ends false, because Generating clears passwPr
        /// before its checks.
        /// </summary>
        public string GetPassw() //Основной метод класса запускает генерацию и возвращает пароль
        {
            Generating();
            return passwPr;
        }
        public bool passwCountOK //для проверки правильности поведения checkbox повторов
        {
            get { return passwCountOKPr; }
            set { passwCountOKPr = value; }
        }
        private void FillStringExample() // заполняем пример строки для генерации пароля 
        {
            bigCharExample = "ABCDEFGHJKLMNOPQRSTUVWXYZ";                                                           //<-- 25
            smallCharExample = "abcdefghijklmnopqrstuvwxyz";                                                        //<-- 26
            specCharExample = "!#$+-.:;<=>?@^_~€†‡–•§«±µ¶ąß÷";                                                        //<-- 29
            numberCharExample = "0123456789";                                                                       //<-- 10
            barCharExample = "()[]{}/|";                                                                            //<-- 8
        }
        private void Generating() //главная функция 
        {
            passwPr = "";
            string sign = "";
            passwCountOKPr = true;                                                                               //Флаг проверки двух строковых полей
            // Each entry is one whole group string, so a group is picked with equal odds whatever
            // its size: with digits and lowercase on, each digit has 1/2 × 1/10 = 5% chance per
            // draw and each letter 1/2 × 1/26 ≈ 1.9%.
            List<string> arraProduce = new List<string>();                                                       //Массив для сборки из строк указанных пользоватем.
            // Counts the distinct characters of all chosen groups and applyChar that deleteChar
            // does not exclude.
            FillListArray(arraProduce);
            numberHelp = string.Concat(arraProduce).Distinct().Count(c => deleteCharPr.IndexOf(c) < 0);          //Подсчитываем сколько всего знаков может быть использованно
            using (RNGCryptoServiceProvider rnd = new RNGCryptoServiceProvider())
            {
                if (repeatCharPr == true)                                                                            // Метод Исключения
                {
                    // The usable characters must cover the length, or the no-repeat loop could
                    // never finish. Example: only digits (10) with "01" excluded allows at most 8
                    // characters.
                    if (numberHelp < passwCountPr)
                    {
                        passwCountOKPr = false;
                        return;
                    }
                    // Draws are retried until accepted; excluded characters and characters already
                    // in passwPr are discarded, so the length grows by one only on an accepted
                    // draw.
                    while (passwPr.Length < passwCountPr)
                    {
                        sign = GetSign(arraProduce, false, rnd);
                        if (IdenticalSign(sign) == false)
                        {
                            if(RepeatCharMethod(sign) == false) passwPr += sign;
                        }
                    } 
                }
                else
                {
                    // Without the repeat rule this loop only ends if some selected character is
                    // not in deleteChar.
                    if (numberHelp == 0 && passwCountPr > 0)
                    {
                        passwCountOKPr = false;
                        return;
                    }
                    // Same loop without the repeat check; a character listed in two groups or
                    // twice in applyChar is drawn more often.
                    while (passwPr.Length < passwCountPr)                                                            //Метод Последовательности 
                    {
                        sign = GetSign(arraProduce, false, rnd);
                        if (IdenticalSign(sign) == false)
                        {
                            passwPr += sign;
                        }
                    }
                }
            }
        } 
        /// <summary>
        /// Picks a group uniformly by index, then one character of it; the guards in Generating
        /// keep the list non-empty whenever this runs.
        /// </summary>
        private string GetSign(List<string> val, bool rem, RandomNumberGenerator r) //выбираем любой знак из массива  
        {
            string returnVal = "";
            int getHelp;
            getHelp = NextIndex(r, val.Count);
            returnVal = Sign(val[getHelp], rem, r);
            return returnVal;
        }
        /// <summary>
        /// Adds each enabled group in a fixed order and appends applyChar as its own group when it
        /// is not empty; the returned sum counts duplicates and deleted characters alike.
        /// </summary>
        private int FillListArray(List<string> val) //заполнение переменной-массива
        {
            int numberHelp = 0;
            if (bigCharPr == true)
            {
                val.Add(bigCharExample);
                numberHelp += bigCharExample.Length;
            }
            if (smalCharPr == true)
            {
                val.Add(smallCharExample);
                numberHelp += smallCharExample.Length;
            }
            if (specCharPr == true)
            {
                val.Add(specCharExample);
                numberHelp += specCharExample.Length;
            }
            if (numberPr == true)
            {
                val.Add(numberCharExample);
                numberHelp += numberCharExample.Length;
            }
            if (barPr == true)
            {
                val.Add(barCharExample);
                numberHelp += barCharExample.Length;
            }
            if (applyCharPr.Length > 0)
            {
                val.Add(applyCharPr);
                numberHelp += applyCharPr.Length;
            }
            return numberHelp;
        }
        /// <summary>
        /// Returns a one-character string taken at a random index of val.
        /// </summary>
        private string Sign(string val, bool rem, RandomNumberGenerator r) //выбор любого знака из строки 
        {
            string retSing = "";
            int getHelp;
            if (val.Length > 0 && rem == true)
            {
                getHelp = NextIndex(r, val.Length);
                retSing = val.Substring(getHelp, 1);
                string ret = val.Remove(getHelp, 1);
                val = ret;
            }
            else
            {
                getHelp = NextIndex(r, val.Length);
                retSing = val.Substring(getHelp, 1);
            }

            return retSing;
        }
        /// <summary>
        /// Rejection sampling keeps the index unbiased: raw 32-bit values at or above limit are
        /// redrawn, so the accepted range is an exact multiple of max.
        /// </summary>
        private static int NextIndex(RandomNumberGenerator r, int max) //случайный индекс в диапазоне [0, max)
        {
            if (max <= 0) return 0;
            byte[] buf = new byte[4];
            // Example: max = 10 gives uint.MaxValue % 10 = 5 and limit = 4294967290, so values 0
            // to 4294967289 map evenly onto 0 to 9 and the top five values are redrawn.
            uint limit = uint.MaxValue - uint.MaxValue % (uint)max;
            uint value;
            do
            {
                r.GetBytes(buf);
                value = BitConverter.ToUInt32(buf, 0);
            } while (value >= limit);
            return (int)(value % (uint)max);
        }
        /// <summary>
        /// True when the drawn character appears anywhere in deleteChar; string.Contains compares
        /// ordinally.
        /// </summary>
        private bool IdenticalSign(string val) //проверка исключения 
        {
            bool identicalSing = false;
            identicalSing = deleteCharPr.Contains(val);
            return identicalSing;
        }
        /// <summary>
        /// True when val already occurs in the password built so far; each password character is
        /// turned into a one-character string and compared with val.
        /// </summary>
        private bool RepeatCharMethod(string val)
        {
            bool identChar = false;
            string myStr = "";
            foreach (var item in passwPr)
            {
                myStr = Convert.ToString(item);
                if (val == myStr) identChar = true;
            }
            return identChar;
        }
    }
}
