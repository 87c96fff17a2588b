-- Sample rows standing in for what the larger program's order entry writes.
INSERT INTO OrderBookHistory VALUES
(1001, 'BR01', 'C101', 'Asha Rao', 'ABCIPO', 'ABC Industries Ltd', 1, '2026-11-02 10:15:00', 1, 'P', 100, 'N', 'RETAIL', 'asha', 150, 15000, 15000),
(1001, 'BR01', 'C101', 'Asha Rao', 'ABCIPO', 'ABC Industries Ltd', 1, '2026-11-03 11:20:00', 2, 'M', 100, 'Y', 'RETAIL', 'asha', 152.5, 15250, 15250),
(1001, 'BR01', 'C101', 'Asha Rao', 'ABCIPO', 'ABC Industries Ltd', 1, '2026-11-05 09:00:00', 3, 'CF', 100, 'Y', 'RETAIL', 'admin', 152.5, 15250, 15250),
(1002, 'BR02', 'C202', 'Ravi Shah', 'ABCIPO', 'ABC Industries Ltd', 2, '2026-11-02 12:30:00', 4, 'P', 200, 'N', 'RETAIL', 'ravi', 148.75, 29750, 29750.5),
(1002, 'BR02', 'C202', 'Ravi Shah', 'ABCIPO', 'ABC Industries Ltd', 2, '2026-11-04 16:45:00', 5, 'REJ', 200, 'N', 'RETAIL', 'admin', 148.75, 29750, 0);
